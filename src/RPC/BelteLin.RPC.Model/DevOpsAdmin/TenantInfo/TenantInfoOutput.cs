/*
 * Flat tenant description carrying identity, parent links, project and company details, contact,
 * billing and status as settable properties with no behaviour of its own.
 */
using BelteLin.Core.MultiTenancy;
using System;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantInfo
{
    public class TenantInfoOutput
    {
        public string TenantId { get; set; }
        public string TenantCode { get; set; }
        public string TenantName { get; set; }
        public string TenantShortname { get; set; }
        public string ParentId { get; set; }
        public string AllParentId { get; set; }
        public string ProjectName { get; set; }
        public string ProjectCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyProfile { get; set; }
        /// <summary>
        /// These plain int codes read as 0 when a caller does not set them, and nothing in this
        /// type interprets their values.
        /// </summary>
        public int DatabaseMode { get; set; }
        public int TenantAuthorizationVersion { get; set; }
        public string TenantContact { get; set; }
        public string TenantPhone { get; set; }
        /// <summary>
        /// ValidPeriod, PaymentCycle and PayCost are nullable, so an absent value stays distinct
        /// from zero, whereas IsPayCost is a plain bool that defaults to false.
        /// </summary>
        public int? ValidPeriod { get; set; }
        public bool IsPayCost { get; set; }
        public int? PaymentCycle { get; set; }
        public decimal? PayCost { get; set; }
        public string TenantLogo { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime EnableTime { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string AppName { get; set; }
        public string OrgCode { get; set; }
        public string TenantAddress { get; set; }
        public int TenantStatus { get; set; }
    }
}
