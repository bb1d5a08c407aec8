/*
 * Core body of a message: its type, group, title, content, m_url and pc_url links, dispatcher,
 * sound and business identifiers. MessageDto wraps this body with receivers, events and
 * attachments.
 */
namespace BelteLin.RPC.Model.Message
{
    public class InstanceDto
    {
        public int type { get; set; }

        /// <summary>
        /// Nullable but initialised to 0, so it is null only when a caller sets it to null.
        /// </summary>
        public int? group { get; set; } = 0;

        public string title { get; set; }

        public string content { get; set; }

        public string? m_url { get; set; }

        public string pc_url { get; set; }

        public string dispatcher_id { get; set; }

        public string dispatcher { get; set; }

        public string? custom_sound { get; set; }

        public string? business_type { get; set; } 

        public string? business_type_name { get; set; }

        public string? business_number { get; set; } 

        //对应业务编码确定唯一性，多个接收人用，隔开
        public string? key_id { get; set; }
    }
}
