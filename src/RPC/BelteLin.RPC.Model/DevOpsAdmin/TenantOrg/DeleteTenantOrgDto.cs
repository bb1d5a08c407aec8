/*
 * Request naming one tenant and the list of organization ids to delete under it.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantOrg
{
    /// <summary>
    /// 删除机构
    /// </summary>
    public class TenantOrgDeleteDto
    {
        public List<string> OrgIds { get; set; }

        public string TenantId { get; set; }
    }
}
