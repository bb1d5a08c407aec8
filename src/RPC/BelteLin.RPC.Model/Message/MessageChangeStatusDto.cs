/*
 * Status change for the messages matched by businessType and keyId, applied to the listed users.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Message
{
    public class MessageChangeStatusDto
    {
        public string businessType { get; set; }

        public string keyId { get; set; }
        public List<string> changeUsers { get; set; }

        public int status { get; set; }
    }
}
