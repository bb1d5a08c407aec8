/*
 * Payload that assigns a list of role ids to a single user within one tenant.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantRole
{
    /// <summary>
    /// 批量设置角色
    /// </summary>
    public class TenantUserRelationRoleDto
    {
        public string TenantId { get; set; }

        public string UserId { get; set; }

        public List<string> RoleIds { get; set; }
    }
}
