/*
 * Payload that binds a batch of user ids to one organization within one tenant.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantOrg
{
    /// <summary>
    /// 批量设置有权限的人员
    /// </summary>
    public class TenantOrgUserDto
    {
        public string TenantId { get; set; }

        public string OrgId { get; set; }

        public List<string> UserIds { get; set; }
    }
}
