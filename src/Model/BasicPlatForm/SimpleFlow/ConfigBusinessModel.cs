/*
 * Business configuration that GetConfigBusinessInfo returns inside InitBusinessInfoModel. Every
 * flag and unit is nullable, so a missing value comes through as null rather than false or 0.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class ConfigBusinessModel
    {
        public string BusinessId { get; set; }

        public string BusinessName { get; set; }

        public string BusinessCode { get; set; }

        public string Remarks { get; set; }

        public bool? IsAllowCreateApprover { get; set; }

        public bool? IsAllowEditCC { get; set; }

        public bool? IsNoticeHandlePerson { get; set; }

        public bool? IsAllowEditOrDeleteFolder { get; set; }

        public bool? IsAllowEditOrDeleteFile { get; set; }

        public bool? IsExcludeHoliday { get; set; }

        /// <summary>
        /// EarlyWarning and OverTime are strings, and each is paired with its own unit field.
        /// </summary>
        public string EarlyWarning { get; set; }

        public int? EarlyWarningUnit { get; set; }

        public int? DuplicateRemovalMode { get; set; }

        public bool? CCMode { get; set; }

        public string OverTime { get; set; }

        public int? OverTimeUnit { get; set; }
    }
}
