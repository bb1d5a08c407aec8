namespace BelteLin.RPC.Model.DevOpsAdmin.TenantRole
{
    /// <summary>
    /// 修改租户角色信息
    /// </summary>
    public class TenantRoleModifyDto
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 角色编码
        /// </summary>
        public string? RoleCode { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string? TypeName { get; set; }

        /// <summary>
        /// 类型编码
        /// </summary>
        public string? TypeCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remarks { get; set; }

        /// <summary>
        /// 状态(1-启用 0-禁用)
        /// </summary>
        public int? State { get; set; }

        /// <summary>
        /// 是否系统内置角色(1-是 0-否)
        /// </summary>
        public int? IsSys { get; set; }

        /// <summary>
        /// 是否固定角色(1-是 0-否)
        /// </summary>
        public int? IsFixed { get; set; }

        /// <summary>
        /// 是否锁定(1-是 0-否)
        /// </summary>
        public int? IsLocked { get; set; }

        /// <summary>
        /// 租户节点ID
        /// </summary>
        public string TenantId { get; set; }
    }
}
