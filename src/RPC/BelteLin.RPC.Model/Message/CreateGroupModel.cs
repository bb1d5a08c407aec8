/*
 * Group-creation payload with a name, description, owner and member list, in which allowinvites
 * defaults to true when a caller leaves it unset.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Message
{
    public class CreateGroupDto
    {
        public string groupname { get; set; }
        public string description { get; set; }
        public string owner { get; set; }
        public bool allowinvites { get; set; } = true;
        public List<string> members { get; set; }
    }
}
