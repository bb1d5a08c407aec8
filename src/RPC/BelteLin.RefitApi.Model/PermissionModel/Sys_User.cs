/*
 * Holds two user shapes. Sys_User is the full record with password, state, type, timestamps and
 * profile fields. Sys_UserInput is the create or edit payload, whose StringLength attributes cap
 * field lengths during validation.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteLin.RefitApi.Model.Permission
{
    /// <summary>
    /// 企业用户管理 用户表
    /// </summary>
    public class Sys_User
    {      
        public string User_Id { get; set; }

        public string Login_Name { get; set; }

        public string User_Name { get; set; }

        public string Password { get; set; }

        public string Desc { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        /// <summary>
        /// State and User_Type below both default to 1 when not set.
        /// </summary>
        public int State { get; set; } = 1;

        public long? Sort_Num { get; set; }

        public int User_Type { get; set; } = 1;

        public DateTime? Create_Time { get; set; }

        public DateTime? Update_Time { get; set; }

        public string? Certificate_Type { get; set; }

        public string? Certificate_Number { get; set; }

        public string?  AvatarUrl { get; set; }

        /// <summary>
        /// 企业用编码
        /// </summary>
        
        public string? User_Code { get; set; }
        /// <summary>
        /// 用户性别
        /// </summary>
        public int? User_Gender { get; set; }
        /// <summary>
        /// 用户年龄
        /// </summary>
        public int? User_Age { get; set; }
        /// <summary>
        /// 用户岗位
        /// </summary>
        public string?  User_Post { get; set; }
    }

    public class Sys_UserInput
    {
        /// <summary>
        /// StringLength(50) fails validation above 50 characters, and a null value passes because
        /// only non-null strings are measured.
        /// </summary>
        [StringLength(50)]
        public string? Login_Name { get; set; }

        [StringLength(50)]
        public string User_Name { get; set; }

        [StringLength(50)]
        public string? Password { get; set; }

        public string? Mobile { get; set; }
        public string? Certificate_Type { get; set; }

        public string? Certificate_Number { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted User_Type arrives as 0, unlike Sys_User where it defaults to
        /// 1.
        /// </summary>
        public int User_Type { get; set; }

        /// <summary>
        /// Role_Code allows up to 500 characters while Remove_Role_Code below allows only 50.
        /// </summary>
        [StringLength(500)]
        public string? Role_Code { get; set; }

        [StringLength(50)]
        public string? Remove_Role_Code { get; set; }
        /// <summary>
        /// 企业用编码
        /// </summary>
        
        public  string?  User_Code {get;set;}

        /// <summary>
        /// 用户性别
        /// </summary>
        public  int?  User_Gender {get;set;}

        /// <summary>
        /// 用户年龄
        /// </summary>
        public  int?  User_Age {get;set;}

        /// <summary>
        /// 用户岗位
        /// </summary>
        public string?  User_Post {get;set;}

    }
}
