/*
 * Tenant organization row holding ids, code, name, type, its tree position through tree_id,
 * parent_id and allparent_id, and audit fields.
 */
using System;

namespace BelteLin.RPC.Model.Tenant
{
    public class TenantOrgOutput
    {
        public string toid { get; set; }
        public string tenant_id { get; set; }
        public string tenant_name { get; set; }
        public string org_id { get; set; }
        public string org_code { get; set; }
        public string org_name { get; set; }

        public int org_type { get; set; }
        public string tree_id { get; set; }
        public string parent_id { get; set; }
        public string allparent_id { get; set; }

        /// <summary>
        /// created and modified default to DateTime.Now, the local server time at construction, and
        /// modifier defaults to an empty string.
        /// </summary>
        public DateTime created { get; set; } = DateTime.Now;
        public string creator { get; set; }
        public string modifier { get; set; } = "";
        public DateTime modified { get; set; } = DateTime.Now;
        public int is_delete { get; set; }
        public int sort_num { get; set; }
    }
}
