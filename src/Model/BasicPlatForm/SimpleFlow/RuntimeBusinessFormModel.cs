/*
 * One form in InitBusinessInfoModel.BusinessFormList, with its address, key, display flags and
 * order.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessFormModel
    {
        public string FormId { get; set; }

        public string FormName { get; set; }

        public string FormUrl { get; set; }

        public string PrintCode { get; set; }

        public string FormType { get; set; }

        public string FormAliasName { get; set; }

        public string FormCode { get; set; }

        public string FormKeyName { get; set; }

        /// <summary>
        /// FormKeyName and FormKeyValue, together with FormId, FormName and FormUrl, also appear in
        /// RuntimeBusinessSavedFormModel, the body sent to SaveBusinessSavedForm.
        /// </summary>
        public string FormKeyValue { get; set; }

        /// <summary>
        /// IsRead, IsVisible and IsCompleteControl are nullable and can be left unset. The flags
        /// from IsInMore onward are plain bools that default to false.
        /// </summary>
        public bool? IsRead { get; set; }

        public bool? IsVisible { get; set; }

        public bool? IsCompleteControl { get; set; }

        public string DisplayCondition { get; set; }

        public bool IsInMore { get; set; }

        public bool IsSaved { get; set; }

        public bool IsCertificate { get; set; }

        public bool IsCommon { get; set; }

        public bool IsReceipt { get; set; }

        public bool IsDocument { get; set; }

        public int? Sort { get; set; }
    }
}
