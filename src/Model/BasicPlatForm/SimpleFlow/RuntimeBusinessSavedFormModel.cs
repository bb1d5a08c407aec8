/*
 * Body of SaveBusinessSavedForm, which sends the caller's token in the Authorization header. The
 * token-free variant is RuntimeBusinessSavedFormNoTokenModel.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessSavedFormModel
    {
        public string BusinessInstanceId { get; set; }

        public string BusinessPhaseId { get; set; }

        public string FormId { get; set; }

        public string FormName { get; set; }

        public string FormUrl { get; set; }

        public string FormKeyName { get; set; }

        public string FormKeyValue { get; set; }
    }
}
