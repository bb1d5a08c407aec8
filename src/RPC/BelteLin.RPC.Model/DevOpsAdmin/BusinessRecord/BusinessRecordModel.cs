using System;

namespace BelteLin.RPC.Model.DevOpsAdmin
{
    /// <summary>
    /// 业务单据操作记录Dto
    /// </summary>
    public class BusinessRecordModel
    {
        /// <summary>
        /// Primary key of one operation record. Each record is one handling step of a business
        /// instance; sort_num is nullable, so ordering code must decide where records without it
        /// go.
        /// </summary>
        public string brid { get; set; }
        public string standard_business_instance_id { get; set; }
        public string standard_code { get; set; }

        public string standard_name { get; set; }

        /// <summary>
        /// 租户节点编码
        /// </summary>
        public string tenant_id { get; set; }

        /// <summary>
        /// 业务实例编码
        /// </summary>
        public string buseiness_instance_id { get; set; }

        /// <summary>
        /// 业务环节编码
        /// </summary>
        public string business_process_id { get; set; }

        /// <summary>
        /// 业务环节名称
        /// </summary>
        public string business_process_name { get; set; }

        /// <summary>
        /// 操作行为
        /// </summary>
        public string handling_action { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime handling_time { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string handling_user_name { get; set; }

        /// <summary>
        /// 操作所属机构
        /// </summary>
        public string handling_org_name { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? sort_num { get; set; }
    }
}
