/*
 * File group permissions inside InitBusinessInfoModel. Every flag is a plain bool, so any flag
 * left unset is false.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessFileGroupConfig
    {
        public bool IsShowFileGroup { get; set; }

        public bool IsRead { get; set; }

        public bool IsModifyOwner { get; set; }

        public bool IsAllowUpload { get; set; }

        public bool IsAllowCreateFolder { get; set; }

        public bool IsAllowDeleteFolder { get; set; }

        public bool IsAllowDeleteFile { get; set; }
    }
}
