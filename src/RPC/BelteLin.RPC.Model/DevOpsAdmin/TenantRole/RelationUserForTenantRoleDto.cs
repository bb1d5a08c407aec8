/*
 * Payload that assigns a batch of users to one role within a tenant.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantRole
{
    /// <summary>
    /// 批量设置有权限的人员
    /// </summary>
    public class TenantRoleRelationUserDto
    {
        public string TenantId { get; set; }

        public string RoleId { get; set; }

        /// <summary>
        /// Although the name is singular, this holds a list of user ids.
        /// </summary>
        public List<string> UserId { get; set; }
    }
}
