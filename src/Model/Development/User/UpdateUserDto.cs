/*
 * User fields for an update. It has the same members and defaults as AddUserDto, so a partly
 * filled object still sends User_Type and State as 1.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Development.User
{
    public class UpdateUserDto
    {
        public string User_Id { get; set; }
        public string Login_Name { get; set; }
        public string User_Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string certificate_type { get; set; }
        public string certificate_number { get; set; }
        public string User_Code { get; set; }
        /// <summary>
        /// Starts at 1, so an update that leaves this unset sends 1 rather than 0.
        /// </summary>
        public int User_Type { get; set; } = 1;
        public int? User_Gender { get; set; }
        public int? User_Age { get; set; }
        public string User_Post { get; set; }
        public string LogonRights { get; set; }
        public string OrgId { get; set; }
        public string OrgName { get; set; }
        /// <summary>
        /// Also starts at 1, so an update built without setting State sends 1.
        /// </summary>
        public int State { get; set; } = 1;
        /// <summary>
        /// The role ids carried with the user in this update.
        /// </summary>
        public List<string> RoleIds { get; set; }
        public int soure_type { get; set; }
        public string AvatarUrl { get; set; }

        public long? Sort_Num { set; get; }

        public string Desc { set; get; }
    }
}
