/*
 * Pairs one user id with a list of role ids, the reverse of RoleRelUserDto.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Development.Role
{
    public class UserRelRoleDto
    {
        public string UserId { get; set; }
        public List<string> RoleIds { get; set; }
    }
}
