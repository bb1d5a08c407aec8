using System.Collections.Generic;

namespace BelteLin.RPC.Model.DevOpsAdmin.TenantUser
{
    /// <summary>
    /// 租户账号信息
    /// </summary>
    public class UserInfoOutput
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 状态(0-待邀请 1-启用 2-禁用 3-离职)
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 账号类型(1-租户级账号 2-开发级)
        /// </summary>
        public int UserType { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号
        /// </summary>
        public string CertificateNumber { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public string? UserCode { get; set; }

        /// <summary>
        /// 性别(-1不确定，1男，0女)
        /// </summary>
        public int? UserGender { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public int? UserAge { get; set; }

        /// <summary>
        /// 岗位
        /// </summary>
        public string? UserPost { get; set; }

        /// <summary>
        /// 所属单位
        /// </summary>
        public string? OrgId { get; set; }

        /// <summary>
        /// 所属单位名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 角色信息
        /// </summary>
        public Dictionary<string, string> RoleInfos { get; set; }

        /// <summary>
        /// 租户节点ID
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// 特权模式(1-开启 0-关闭)
        /// </summary>
        public string LogonRights { get; set; }
    }
}
