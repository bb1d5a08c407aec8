/*
 * Department record with ids, names, organization codes and type, the parent links Parent_Id and
 * AllParent_Id, state, sort order, timestamps, and executive, leader and phone contacts. The
 * numeric and date fields are nullable, so absent values stay null rather than zero.
 */
namespace BelteLin.RefitApi.Model.Permission
{
    /// <summary>
    /// 企业部门管理
    /// </summary>
    public class Sys_Dept
    {      
        public string Dept_Id { get; set; }

        public string Dept_Name { get; set; }

        public string Org_Id { get; set; }

        public string Org_Code { get; set; }

        public string Org_Code_Dict { get; set; }

        public int? Org_Type { get; set; }

        public string Remarks { get; set; }

        public string Parent_Id { get; set; }

        public string AllParent_Id { get; set; }

        public int? State { get; set; }

        public long? Sort_Num { get; set; }        

        public DateTime? Create_Time { get; set; }

        public DateTime? Update_Time { get; set; }

        public string? executive_id { get; set; }
        public string? executive_name { get; set; }
        public string? leader_id { get; set; }
        public string? leader_name { get; set; }
        public string? telephone { get; set; }
    }
}
