/*
 * Describes one stored file: its id, name, size held as a long, extension, MIME type, numeric type
 * and sort order, plus the business type, data id, directory id and optional AllDirectoryId it
 * belongs to.
 */
namespace BelteLin.RPC.Model.FileService
{
    public class FileInfoDto
    {
        public string Id { get; set; }

        public string FileName { get; set; }

        public long FileSize { get; set; }

        public string FileExt { get; set; }

        public string MimeType { get; set; }

        public int FileType { get; set; }

        public int FileSort { get; set; }

        public string BusinessTypeCode { get; set; }

        public string DataId { get; set; }

        public string DirectoryId { get; set; }

        public string? AllDirectoryId { get; set; }
    }
}
