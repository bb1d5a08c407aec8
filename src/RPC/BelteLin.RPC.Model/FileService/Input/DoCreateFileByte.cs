/*
 * Wraps a single raw byte array as a transport payload.
 */
namespace BelteLin.RPC.Model.FileService
{
    public class FileByte
    {
        public byte[] file_byte { get; set; }
    }
}
