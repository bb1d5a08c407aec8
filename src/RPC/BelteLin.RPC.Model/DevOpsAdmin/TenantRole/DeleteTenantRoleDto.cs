/*
 * Request naming one tenant and the list of role ids to delete under it.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantRole
{
    /// <summary>
    /// 删除租户角色
    /// </summary>
    public class TenantRoleDeleteDto
    {
        public List<string> RoleIds { get; set; }

        public string TenantId { get; set; }
    }
}
