/*
 * One recipient, given by instanceid and user id, with an optional display name.
 */
namespace BelteLin.RPC.Model.Message
{
    public class ReceiverDto
    {
        public string instanceid { get; set; }
        public string userid { get; set; }
        public string? username { get; set; }
    }
}
