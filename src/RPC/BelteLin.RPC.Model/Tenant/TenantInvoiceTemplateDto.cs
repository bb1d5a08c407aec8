namespace BelteLin.RPC.Model.Tenant
{
    /// <summary>
    /// 租户增值税发票模板定制信息
    /// </summary>
    public class TenantInvoiceTemplateDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string titid { get; set; }

        /// <summary>
        /// 租户主键
        /// </summary>
        public string tenant_id { get; set; }

        /// <summary>
        /// 租户名称
        /// </summary>
        public string tenant_name { get; set; }

        /// <summary>
        /// 发票模板定制方案
        /// </summary>
        public string invoice_template { get; set; }
    }
}
