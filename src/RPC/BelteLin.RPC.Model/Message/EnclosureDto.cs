/*
 * Attachment entry keyed by instanceid, with a file name, an optional extension, an int size and
 * an optional keyid.
 */
namespace BelteLin.RPC.Model.Message
{
    public class EnclosureDto
    {
        public string instanceid { get; set; }
        public string filename { get; set; }
        public string? fileext { get; set; }
        public int filesize { get; set; }
        public string? keyid { get; set; }
    }
}
