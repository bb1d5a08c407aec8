/*
 * Upload request shapes: CreateFileInput carries one file's raw bytes with its name, MIME type,
 * numeric type, business type, data id and directory id, and CreateManyFileInput batches several.
 */
namespace BelteLin.RPC.Model.FileService
{
    public class CreateFileInput
    {
        public string BusinessTypeCode { get; set; }

        public string DataId { get; set; }

        public string DirectoryId { get; set; }

        public string FileName { get; set; }

        public string MimeType { get; set; }

        public int FileType { get; set; }

        public byte[] FileContent { get; set; }
    }

    public class CreateManyFileInput
    {
        public List<CreateFileInput> FileInfos { get; set; }
    }
}
