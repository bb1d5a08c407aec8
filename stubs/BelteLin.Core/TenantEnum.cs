// 替身（stand-in）：厂商核心包 BelteLin.Core 无法获取，这里只提供 src/ 用到的类型 TenantEnum.AuthorizationVersion。
namespace BelteLin.Core.MultiTenancy
{
    public static class TenantEnum
    {
        /// <summary>
        /// 租户授权版本
        /// </summary>
        public enum AuthorizationVersion
        {
        }
    }
}
