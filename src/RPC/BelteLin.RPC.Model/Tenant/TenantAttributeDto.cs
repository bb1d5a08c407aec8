/*
 * Extended per-tenant settings keyed by ta_id and tenant_id, covering feature switches, settlement
 * options and statement settings. Most switches are nullable bools, so an absent value stays
 * distinct from false.
 */
namespace BelteLin.RPC.Model.Tenant
{
    /// <summary>
    /// 租户节点扩展属性
    /// </summary>
    public class TenantAttributeDto
    {
        public string ta_id { get; set; }
        public string tenant_id { get; set; }
        public string tenant_code { get; set; }
        public string tenant_name { get; set; }
        /// <summary>
        /// This is the only non-nullable switch, so it reads as false whenever it is not supplied.
        /// </summary>
        public bool enable_wechat_want { get; set; }
        public bool? quality_stock_required { get; set; }
        public bool? pcb_accounts_need_confirm { get; set; }
        public bool? gbd_accounts_need_confirm { get; set; }
        public bool? quality_delivery_weight_required { get; set; }
        /// <summary>
        /// These nullable int codes stay null when unset, so they are distinct from 0.
        /// </summary>
        public int? financial_settlement { get; set; }
        public int? beforehand_financial_settlement { get; set; }
        public bool? quality_images_required { get; set; }
        /// <summary>
        /// 租户车辆确认状态：true-开启 false-关闭
        /// </summary>
        public bool? is_vehicle_confim { get; set; }
        /// <summary>
        /// 租户对账单模板名称
        /// </summary>
        public string statement_template_name { get; set; }
        /// <summary>
        /// 租户对账单支持方式：guest-工程公司，factory-砼厂，both-两者都支持
        /// </summary>
        public string statement_method { get; set; }
        /// <summary>
        /// 租户是否启用对账单确认周期
        /// </summary>
        public bool? enable_statement_check_cycle { get; set; }
        /// <summary>
        /// 金蝶云是否已同步
        /// </summary>
        public bool? is_sync_jdy { get; set; }
    }
}
