/*
 * Download result pairing a file's raw content with its name and MIME type.
 */
namespace BelteLin.RPC.Model.FileService
{
    public class FileDownloadOutput
    {
        public string FileName { get; set; }

        public string MimeType { get; set; }

        public byte[] Content { get; set; }
    }
}
