/*
 * File group entry returned by GetFileGroupInfo and AddFileGourpInstanceList, and listed in
 * StartBusinessInstanceOutput.FileGroupInstanceList. It takes the fields of
 * CreateFileGroupInstanceModel and adds creation and modification records, a delete flag, sync
 * status and display fields.
 */
using System;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeFileGroupInstanceModel
    {
        public string FileID { get; set; }

        public string FileName { get; set; }

        public string FileExt { get; set; }

        public long? FileSize { get; set; }

        public string FileType { get; set; }

        public int? FileSort { get; set; }

        public string FileDescription { get; set; }

        public string ParentID { get; set; }

        public string CreateId { get; set; }

        public string CreateName { get; set; }

        public DateTime? CreateDate { get; set; }

        public string ModifyId { get; set; }

        public string ModifyName { get; set; }

        public DateTime? ModifyDate { get; set; }

        public bool? IsDelete { get; set; }

        public string BusinessType { get; set; }

        public string KeyID { get; set; }

        public string AFI_Code { get; set; }

        /// <summary>
        /// SyncStatus and FileCount are plain ints that read 0 when unset.
        /// </summary>
        public int SyncStatus { get; set; }

        public string SyncResult { get; set; }

        public string FileImage { get; set; }

        public string StandardCatalogCode { get; set; }

        public string FileFormCode { get; set; }

        public int FileCount { get; set; }

        /// <summary>
        /// Unlike the other bools, these three start as true. An entry therefore allows delete,
        /// move and rename unless the response sets the flag to false.
        /// </summary>
        public bool IsAllowDelete { get; set; } = true;

        public bool IsAllowMove { get; set; } = true;

        public bool IsAllowRename { get; set; } = true;
    }
}
