/*
 * Compact tenant identity with its status and an authorization version typed as
 * TenantEnum.AuthorizationVersion, which is why BelteLin.Core.MultiTenancy is imported.
 */
using BelteLin.Core.MultiTenancy;

namespace BelteLin.RPC.Model.Tenant
{
    public class TenantInfo
    {
        public string tenant_id { get; set; }
        public string tenant_code { get; set; }
        public string tenant_name { get; set; }
        public string tenant_shortname { get; set; }
        public int tenant_status { get; set; }

        public TenantEnum.AuthorizationVersion tenant_authorization_version { get; set; }


    }
}
