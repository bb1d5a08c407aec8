/*
 * One entry in the list sent to AddFileGourpInstanceList. Its fields are a subset of
 * RuntimeFileGroupInstanceModel, which that call returns, and it has no audit, sync or permission
 * fields.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class CreateFileGroupInstanceModel
    {
        public string FileID { get; set; }
        public string FileName { get; set; }

        public string FileExt { get; set; }

        public long? FileSize { get; set; }

        public string FileType { get; set; }

        public int? FileSort { get; set; }

        public string FileDescription { get; set; }

        public string ParentID { get; set; }

        public string BusinessType { get; set; }

        public string KeyID { get; set; }

        public string AFI_Code { get; set; }
    }
}
