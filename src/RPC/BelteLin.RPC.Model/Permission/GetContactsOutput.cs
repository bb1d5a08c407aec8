namespace BelteLin.RPC.Model.Permission
{
    /// <summary>
    /// 获取通讯录
    /// </summary>
    public class GetContactsOutput
    {

        /// <summary>
        /// 用户id
        /// </summary>
        public string User_Id { get; set; }
        /// <summary>
        /// user名称
        /// </summary>
        public string User_Name { get; set; }
        /// <summary>
        /// role名称
        /// </summary>
        public string Role_Name { get; set; }
        /// <summary>
        /// dept名称
        /// </summary>
        public string Dept_Name { get; set; }
        /// <summary>
        /// 用户性别（-1不确定，1男，0女）
        /// </summary>
        public int? User_Gender { get; set; }
        /// <summary>
        /// 头像路径
        /// </summary>
        public string AvatarUrl { get; set; }
    }
}
