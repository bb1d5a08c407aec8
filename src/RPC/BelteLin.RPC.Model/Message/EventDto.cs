/*
 * Event entry for an instanceid that holds a numeric event type plus optional js_name and
 * js_address.
 */
namespace BelteLin.RPC.Model.Message
{
    public class EventDto
    {
        public string instanceid { get; set; }
        public int eventtype { get; set; }
        public string? js_name { get; set; }
        public string? js_address { get; set; }
    }
}
