/*
 * Names one department, the users to remove from it and the tenant they belong to.
 */
namespace BelteLin.RPC.Model.Development
{
    public class DeleteDeptUserByTenantInput
    {
        public string DeptId { get; set; }
        public string[] UserIds { get; set; } 
        public string tenant_id { get; set; }
    }
}
