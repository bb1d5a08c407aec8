/*
 * Body of SaveBusinessSavedFormNoToken, which sends no Authorization header. The first seven
 * fields match RuntimeBusinessSavedFormModel.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessSavedFormNoTokenModel
    {
        public string BusinessInstanceId { get; set; }

        public string BusinessPhaseId { get; set; }

        public string FormId { get; set; }

        public string FormName { get; set; }

        public string FormUrl { get; set; }

        public string FormKeyName { get; set; }

        public string FormKeyValue { get; set; }
        /// <summary>
        /// Tenant_Id, User_Id and User_Name are the fields this type adds. They go in the body
        /// because this call carries no header token.
        /// </summary>
        public string Tenant_Id { get; set; }
        public string User_Id { get; set; }
        public string User_Name { get; set; }
    }
}
