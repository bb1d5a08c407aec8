/*
 * Flat description of one org or department to save under a tenant, with its parent links, leader
 * and executive.
 */
namespace BelteLin.RPC.Model.Development
{
    public class SaveDeptByTenantOrgInput
    {
        public string TenantId { get; set; }
        public string TenantName { get; set; }
        public string OrgId { get; set; }
        public string OrgName { get; set; }
        public string OrgShortName { get; set; }
        public string OrgCode { get; set; }
        /// <summary>
        /// OrgType, SortNum and Level are nullable and can be left unset.
        /// </summary>
        public int? OrgType { get; set; }
        public string ParentId { get; set; }
        public string AllParentId { get; set; }
        public string Remarks { get; set; }
        public int? SortNum { get; set; }
        public int? Level { get; set; }
        public string DeptTypeCode { get; set; }
        /// <summary>
        /// The leader and the executive each travel as an id and name pair.
        /// </summary>
        public string LeaderId { get; set; }
        public string LeaderName { get; set; }
        public string ExecutiveId { get; set; }
        public string ExecutiveName { get; set; }
    }
}
