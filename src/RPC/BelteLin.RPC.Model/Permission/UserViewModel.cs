using System;
namespace BelteLin.RPC.Model.Permission
{
    /// <summary>
    /// 用户列表视图输出对象
    /// </summary>
    public class UserViewModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string User_Id { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string User_Name { get; set; }

        /// <summary>
        /// 登录名称
        /// </summary>
        public string Login_Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Create_Time { get; set; }
    }
}
