/*
 * Links a user id to an AccId, with an optional token, name and phone.
 */
namespace BelteLin.RPC.Model.Message
{
    public class UserRelationDto
    {
        public string UserId { get; set; }
        public string AccId { get; set; }
        public string? Token { get; set; }
        public string? UserName { get; set; }
        public string? UserPhone { get; set; }
    }
}
