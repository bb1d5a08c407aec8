/*
 * User record with account, contact, password, state, type, timestamp, certificate and profile
 * fields.
 */
using System;

namespace BelteLin.RPC.Model.Tenant
{
    public class UserOutput
    {
        public string Id { get; set; }
        public string UserName { get; set; }

        public string RealName { get; set; }

        public string Mobile { get; set; } = "";
        public string Email { get; set; } = "";

        public string Password { get; set; }

        /// <summary>
        /// State starts at 1 when it is not set.
        /// </summary>
        public int State { get; set; } = 1;

        public int User_Type { get; set; }

        /// <summary>
        /// UtcNow plus eight hours gives a UTC+8 wall-clock time whose Kind is still Utc, so 02:00
        /// UTC is stored as 10:00. UpdateTime below follows the same rule.
        /// </summary>
        public DateTime CreateTime { get; set; } = DateTime.UtcNow.AddHours(8);

        public DateTime UpdateTime { get; set; } = DateTime.UtcNow.AddHours(8);

        public string certificate_type { get; set; }

        public string certificate_number { get; set; }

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
        public string? User_Post { get; set; }
    }
}
