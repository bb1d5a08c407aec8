namespace BelteLin.RPC.Model.Development
{
    /// <summary>
    /// 企业-部门 - 向租户部门中添加用户
    /// </summary>
    public class AddDeptUserByTenantInput
    {
        /// <summary>
        /// 部门Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public string[] UserIds { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public string tenant_id {get;set;}
    }
}
