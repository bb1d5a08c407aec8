namespace BelteLin.RPC.Model.DevOpsAdmin.TenantUserInvite
{
    /// <summary>
    /// RoleCodes carries several role codes in one comma-separated string. IsSendMsg starts as
    /// false rather than null, so an omitted value reads as false.
    /// </summary>
    public class TenantUserInviteCreateDto
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        public int UserType { get; set; }

        /// <summary>
        /// 授权角色编码(,)
        /// </summary>
        public string RoleCodes { get; set; }

        /// <summary>
        /// 邀请类型
        /// </summary>
        public string InviteType { get; set; }

        /// <summary>
        /// 参数包
        /// </summary>
        public string? DataPackage { get; set; }

        /// <summary>
        /// 是否发送短信
        /// </summary>
        public bool? IsSendMsg { get; set; } = false;
    }

    /// <summary>
    /// Only the user id comes back from an invite.
    /// </summary>
    public class TenantUserInviteCreateOutput
    {
        public string UserId { get; set; }
    }
}
