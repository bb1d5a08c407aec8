/*
 * Full send request of one InstanceDto with lists of receivers, events and attachments, none
 * initialised here.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Message
{
    public class MessageDto
    {
        public InstanceDto instance { get; set; }

        public List<ReceiverDto> receivers { get; set; }

        public List<EventDto> events { get; set; }

        public List<EnclosureDto> enclosures { get; set; }
    }
}
