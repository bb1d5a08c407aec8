/*
 * Pairs one role id with a list of user ids.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Development.Role
{
    public class RoleRelUserDto
    {
        public string RoleId { get; set; }
        public List<string> UserIds { get; set; }
    }
}
