// 替身（stand-in）的数据：seed.json 的种子数据与内存中的业务实例。
using BelteLin.RPC.Model.BasicPlatForm.SimpleFlow;
using BelteLin.RPC.Model.Permission;
using BelteLin.RefitApi.Model.Permission;

namespace BasicPlatFormService
{
    public class Seed
    {
        /// <summary>
        /// 公司（Org_Type 0）与部门（Org_Type 2）
        /// </summary>
        public List<Sys_Dept> Orgs { get; set; }

        public List<RoleLoginViewModel> Roles { get; set; }

        public List<SeedUser> Users { get; set; }

        public List<SeedBusiness> Businesses { get; set; }
    }

    public class SeedUser : Sys_User
    {
        public string Tenant_Id { get; set; }

        public string Dept_Id { get; set; }

        public List<string> Role_Codes { get; set; }

        public string Sign_Picture { get; set; }
    }

    public class SeedBusiness : InitBusinessInfoModel
    {
        public string Tenant_Id { get; set; }

        /// <summary>
        /// 新实例的起始阶段
        /// </summary>
        public RuntimeCurrentBusinessProcess FirstPhase { get; set; }
    }

    public class Instance
    {
        public string Tenant_Id { get; set; }

        public RuntimeBusinessInstanceModel Info { get; set; }

        public RuntimeCurrentBusinessProcess Process { get; set; }

        public List<object> SavedForms { get; } = new();

        public List<RuntimeFileGroupInstanceModel> Files { get; } = new();

        public List<SetDeptFilterModel> DeptFilters { get; } = new();

        public List<RuntimeExcludePhaseModel> ExcludePhases { get; } = new();
    }
}
