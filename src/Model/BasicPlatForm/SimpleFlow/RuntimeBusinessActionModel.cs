/*
 * One action in InitBusinessInfoModel.BusinessActionList. Method, ScriptUrl and both condition
 * fields are plain strings, so the code that reads them decides what they mean.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessActionModel
    {
        public string ActionId { get; set; }

        public string ActionCode { get; set; }

        public string ActionName { get; set; }

        public string CustomName { get; set; }

        public string Icon { get; set; }

        public string ButtonClass { get; set; }

        public string Method { get; set; }

        public string ScriptUrl { get; set; }

        public string ExecuteCondition { get; set; }

        public string DisplayCondition { get; set; }

        /// <summary>
        /// Nullable, so an action can arrive without any sort value.
        /// </summary>
        public int? Sort { get; set; }
    }
}
