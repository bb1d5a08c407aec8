namespace BelteLin.RPC.Model.DevOpsAdmin.TenantOrg
{
    /// <summary>
    /// Input for creating an organisation under a tenant node. Only OrgShortName, OrgCode and
    /// Remarks are nullable; SortNum and Level are plain ints and read as 0 when omitted.
    /// </summary>
    public class TenantOrgCreateDto
    {
        /// <summary>
        /// 租户节点ID
        /// </summary>
        public string TenantId { get; set; }
        /// <summary>
        /// 租户节点
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        public string OrgId { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 机构简称
        /// </summary>
        public string? OrgShortName { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 上级机构ID
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 所有上级ID
        /// </summary>
        public string AllParentId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remarks { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortNum { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int Level { get; set; }
    }
}
