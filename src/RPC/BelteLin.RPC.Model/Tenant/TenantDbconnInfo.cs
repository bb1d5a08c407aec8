namespace BelteLin.RPC.Model.Tenant
{
    /// <summary>
    /// 对应租户数据库连接信息
    /// </summary>
    public class TenantDbconnInfo
    {

        /// <summary>
        /// 数据库所属租户节点Id
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// 数据库所属服务编码
        /// </summary>
        public string ServiceCode { get; set; }

        /// <summary>
        /// 数据库编码
        /// </summary>
        public string DatabaseCode { get; set; }

        /// <summary>
        /// 数据库key
        /// </summary>
        public string DatabaseKey { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string DatabaseConnStr { get; set; }

        /// <summary>
        /// 从库连接字符串
        /// </summary>
        public List<string> DatabaseSlaveConnStr { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public int DatabaseType { get; set; }

        /// <summary>
        /// 默认数据库标识
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
