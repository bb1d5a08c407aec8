namespace BelteLin.RPC.Model.Permission
{
    /// <summary>
    /// Carries only the id, name and mobile number of a user.
    /// </summary>
    public class Role_UserOutPut
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string user_name { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile { get; set; }
    }
}
