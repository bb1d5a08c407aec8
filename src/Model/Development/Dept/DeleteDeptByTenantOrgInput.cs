/*
 * Carries a list of org ids whose departments are to be deleted.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Development
{
    public class DeleteDeptByTenantOrgInput
    {
        public List<string> OrgIds { get; set; }
    }
}
