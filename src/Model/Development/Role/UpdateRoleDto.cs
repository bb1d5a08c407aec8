/*
 * Role fields for an update. It has the same members as AddRoleDto, including both time stamps and
 * the role id.
 */
using System;

namespace BelteLin.RPC.Model.Development.Role
{
    public class UpdateRoleDto
    {
        public string Role_Id { get; set; }
        public string Role_Name { get; set; }

        public string Role_Code { get; set; }

        public string Type_Code { get; set; }

        public string Type_Name { get; set; }

        public string Desc { get; set; }

        public string Remarks { get; set; }

        public int? State { get; set; }

        public long? Sort_Num { get; set; }

        public DateTime? Create_Time { get; set; }

        public DateTime? Update_Time { get; set; }

        /// <summary>
        /// IsSys is nullable, unlike Is_Fixed and Is_Locked, which are plain ints and read 0 when
        /// unset, so they cannot be told apart from an explicit 0.
        /// </summary>
        public int? IsSys { get; set; }

        public int Is_Fixed { get; set; }

        public int Is_Locked { get; set; }

        public string TenantId { get; set; }
    }
}
