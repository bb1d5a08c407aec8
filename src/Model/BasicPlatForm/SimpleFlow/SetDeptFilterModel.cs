/*
 * Body of SetDeptFilter. That call sends no Authorization header, so TenantId travels in the body.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class SetDeptFilterModel
    {
        public string TenantId { get; set; }
        public string BusinessInstanceId { get; set; }

        public int? DeptFilterType { get; set; }

        public string DeptFilterId { get; set; }
    }
}
