using System;

namespace BelteLin.RPC.Model.RegisterInfo
{
    /// <summary>
    /// 注册单条数据信息
    /// </summary>
    public class RegisterInfoInput
    {
        /// <summary>
        /// 业务主键(set key使用，防重)
        /// </summary>
        public string extra_id { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public string apply_name { get; set; }
        /// <summary>
        /// 申请类型【TenantEnum.ApplyType枚举】
        /// </summary>
        public int apply_type { get; set; }
        /// <summary>
        /// 客户编码(申请类型为1客户时必传)
        /// </summary>
        public string client_no { get; set; }
        /// <summary>
        /// 客户名称(申请类型为1客户时必传)
        /// </summary>
        public string client_name { get; set; }
        /// <summary>
        /// 客户分类【客户分类字典】(申请类型为1客户时必传)
        /// </summary>
        public int client_category { get; set; }
        /// <summary>
        /// 项目编码(申请类型为1客户时必传)
        /// </summary>
        public string project_code { get; set; }
        /// <summary>
        /// 项目名称(申请类型为1客户时必传)
        /// </summary>
        public string project_name { get; set; }
        /// <summary>
        /// 租户id(申请类型为2砼站时必传)
        /// </summary>
        public string tenant_id { get; set; }
        /// <summary>
        /// 租户名称(申请类型为2砼站时必传)
        /// </summary>
        public string tenant_name { get; set; }
        /// <summary>
        /// 砼站编码(申请类型为2砼站时必传)
        /// </summary>
        public string mixstation_code { get; set; }
        /// <summary>
        /// 砼站名称(申请类型为2砼站时必传)
        /// </summary>
        public string mixstation_name { get; set; }
        /// <summary>
        /// 注册类型【TenantEnum.RegisterClassify】(0-工程公司 1-技术供应商【暂不开放】)
        /// </summary>
        public int? category { get; set; }
        /// <summary>
        /// 传输密钥
        /// </summary>
        public string secret_key { get; set; }
        /// <summary>
        /// 传输口令
        /// </summary>
        public string transmittal_key { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remarks { get; set; }
        /// <summary>
        /// 创建人id
        /// </summary>
        public string creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? created { get; set; } = DateTime.Now;
    }
}
