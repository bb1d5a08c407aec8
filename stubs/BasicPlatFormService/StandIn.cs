// 替身（stand-in）：平台基础服务（basic platform service）的简易替身，ASP.NET Core 最小 API。
// 数据都在内存中：启动时读入 seed.json，其余来自之前的调用。令牌为 "Bearer <User_Id>"，指向一个种子用户。
// 启动：dotnet run --project stubs/BasicPlatFormService -- --urls http://127.0.0.1:5080
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using BelteLin.RPC;
using BelteLin.RPC.Model.BasicPlatForm.AutoCode;
using BelteLin.RPC.Model.BasicPlatForm.SimpleFlow;
using BelteLin.RPC.Model.Permission;
using BelteLin.RefitApi.Model.Permission;
using Microsoft.AspNetCore.Mvc;
using DeptViewModel = BelteLin.RefitApi.Model.Permission.DeptViewModel;

namespace BasicPlatFormService
{
    public static class StandIn
    {
        private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web) { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

        public static void Main(string[] args) => Create(args).Run();

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull);
            var app = builder.Build();
            var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")), Json);
            var instances = new ConcurrentDictionary<string, Instance>();
            var autoCodes = new ConcurrentDictionary<string, int>();

            SeedUser Me(HttpContext http)
            {
                var token = http.Request.Headers.Authorization.ToString();
                return token.StartsWith("Bearer ") ? seed.Users.FirstOrDefault(u => u.User_Id == token[7..]) : null;
            }
            Sys_Dept Org(string id) => seed.Orgs.FirstOrDefault(o => o.Dept_Id == id);
            SeedUser User(string id, string tenant = null) => seed.Users.FirstOrDefault(u => u.User_Id == id && (tenant == null || u.Tenant_Id == tenant));
            List<RoleLoginViewModel> RolesOf(SeedUser u) => seed.Roles.Where(r => u.Role_Codes.Contains(r.Role_Code)).ToList();
            IEnumerable<SeedUser> InTenant(string tenant) => seed.Users.Where(u => u.Tenant_Id == tenant);
            bool HasRole(SeedUser u, string rolecodes) => rolecodes.Split(',').Any(u.Role_Codes.Contains);
            SeedBusiness Business(string tenant, string code) => seed.Businesses.FirstOrDefault(b => b.Tenant_Id == tenant && b.ConfigBusiness.BusinessCode == code);

            // 同名字段复制到另一个模型
            T Copy<T>(object source) => JsonSerializer.SerializeToNode(source, Json).Deserialize<T>(Json);

            // 用户的各种视图：用户字段，加上其部门与角色
            T View<T>(SeedUser u)
            {
                var node = Copy<JsonObject>(u);
                var roles = RolesOf(u);
                node["role_Id"] = string.Join(",", roles.Select(r => r.Role_Id));
                node["role_Code"] = string.Join(",", roles.Select(r => r.Role_Code));
                node["role_Name"] = string.Join(",", roles.Select(r => r.Role_Name));
                node["dept_Name"] = Org(u.Dept_Id)?.Dept_Name;
                return node.Deserialize<T>(Json);
            }
            List<T> Views<T>(IEnumerable<SeedUser> users) => users.Select(View<T>).ToList();

            // 机构及其所有父级
            OrgTreeViewModel OrgTree(Sys_Dept d)
            {
                var chain = d.AllParent_Id.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Org).Append(d).ToList();
                var company = chain.LastOrDefault(o => o.Org_Type == 0);
                return new OrgTreeViewModel
                {
                    allparent_id = d.AllParent_Id,
                    company_id = company?.Dept_Id,
                    company_name = company?.Dept_Name,
                    dept_id = d.Dept_Id,
                    dept_name = d.Dept_Name,
                    depts = chain.Where(o => o.Org_Type == 2).Select(o => new DeptViewModel { dept_id = o.Dept_Id, dept_name = o.Dept_Name, parent_id = o.Parent_Id }).ToList()
                };
            }
            ResponseBag<object> Children(string id, int orgType) => string.IsNullOrEmpty(id) || Org(id) != null
                ? Ok(seed.Orgs.Where(o => o.Parent_Id == (id ?? "") && o.Org_Type == orgType).ToList())
                : Fail($"机构不存在: {id}");

            ResponseBag<object> NextAutoCode(string tenant, string code)
            {
                var index = autoCodes.AddOrUpdate($"{tenant}|{code}", 1, (_, n) => n + 1);
                return Ok(new GenerateAutoCodeOutPut { AutoIndex = index, AutoCodeValue = $"{code}{index:D4}" });
            }

            ResponseBag<object> WithInstance(string id, Func<Instance, object> action) =>
                instances.TryGetValue(id ?? "", out var instance) ? Ok(action(instance)) : Fail($"业务实例不存在: {id}");

            var api = app.MapGroup("/api");
            var auth = app.MapGroup("/api").AddEndpointFilter(async (context, next) =>
                Me(context.HttpContext) == null ? Results.Unauthorized() : await next(context));

            // SimpleFlow 业务
            auth.MapGet("/SimpleFlow/GetConfigBusinessInfo", (string configBusinessCode, HttpContext http) =>
                Business(Me(http).Tenant_Id, configBusinessCode) is { } b
                    ? Ok(new InitBusinessInfoModel { ConfigBusiness = b.ConfigBusiness, BusinessFileGroupConfig = b.BusinessFileGroupConfig, BusinessFormList = b.BusinessFormList, BusinessActionList = b.BusinessActionList, BusinessInstanceId = Guid.NewGuid().ToString("N") })
                    : Fail($"业务不存在: {configBusinessCode}"));
            auth.MapPost("/SimpleFlow/StartBusinessInstance", (StartBusinessInstanceInput model, HttpContext http) =>
            {
                var me = Me(http);
                var b = seed.Businesses.FirstOrDefault(x => x.Tenant_Id == me.Tenant_Id && (x.ConfigBusiness.BusinessId == model.ConfigBusinessId || x.ConfigBusiness.BusinessCode == model.BusinessCode));
                if (b == null) return Fail($"业务不存在: {model.BusinessCode}");
                var now = DateTime.Now;
                var instance = new Instance
                {
                    Tenant_Id = me.Tenant_Id,
                    Info = new RuntimeBusinessInstanceModel { BusinessInstanceId = string.IsNullOrEmpty(model.BusinessInstanceId) ? Guid.NewGuid().ToString("N") : model.BusinessInstanceId, ConfigBusinessId = b.ConfigBusiness.BusinessId, BusinessCode = b.ConfigBusiness.BusinessCode, BusinessName = model.BusinessName ?? b.ConfigBusiness.BusinessName, InitiatorId = me.User_Id, InitiatorName = me.User_Name, StartTime = now },
                    Process = new RuntimeCurrentBusinessProcess { BusinessProcessId = Guid.NewGuid().ToString("N"), BusinessPhaseId = Guid.NewGuid().ToString("N"), BusinessPhaseName = b.FirstPhase.BusinessPhaseName, ConfigPhaseId = b.FirstPhase.ConfigPhaseId, PhaseType = b.FirstPhase.PhaseType, PhaseSubmitMode = b.FirstPhase.PhaseSubmitMode, StartTime = now }
                };
                return instances.TryAdd(instance.Info.BusinessInstanceId, instance)
                    ? Ok(new StartBusinessInstanceOutput { BusinessInstanceInfo = instance.Info, CurrentBusinessProcess = instance.Process, HistoryRecordList = [], FlowChartList = [], FileGroupInstanceList = instance.Files })
                    : Fail($"业务实例已存在: {instance.Info.BusinessInstanceId}");
            });
            auth.MapGet("/SimpleFlow/GetCurrentProcessPhaseType", (string businessInstanceId) => WithInstance(businessInstanceId, i => i.Process.PhaseType));
            api.MapGet("/SimpleFlow/GetBusinessFormList", (string businesscode, string tenant_id) =>
                Business(tenant_id, businesscode) is { } b
                    ? Ok(b.BusinessFormList.Select(Copy<WF_Config_BusinessFormModel>).ToList())
                    : Fail($"业务不存在: {businesscode}"));
            auth.MapPost("/SimpleFlow/SaveBusinessSavedForm", (RuntimeBusinessSavedFormModel model) => WithInstance(model.BusinessInstanceId, i => { i.SavedForms.Add(model); return true; }));
            api.MapPost("/SimpleFlow/SaveBusinessSavedFormNoToken", (RuntimeBusinessSavedFormNoTokenModel model) => WithInstance(model.BusinessInstanceId, i => { i.SavedForms.Add(model); return true; }));
            auth.MapPost("/SimpleFlow/AddFileGourpInstanceList", ([FromBody] List<CreateFileGroupInstanceModel> filesInfoModel, HttpContext http) =>
            {
                var me = Me(http);
                if (filesInfoModel.FirstOrDefault(f => !instances.ContainsKey(f.KeyID ?? "")) is { } missing) return Fail($"业务实例不存在: {missing.KeyID}");
                var files = filesInfoModel.Select(Copy<RuntimeFileGroupInstanceModel>).ToList();
                foreach (var file in files)
                {
                    file.FileID ??= Guid.NewGuid().ToString("N");
                    (file.CreateId, file.CreateName, file.CreateDate, file.IsDelete) = (me.User_Id, me.User_Name, DateTime.Now, false);
                    instances[file.KeyID].Files.Add(file);
                }
                return Ok(files);
            });
            auth.MapGet("/SimpleFlow/GetFileGroupInfo", (string businessInstanceId) => WithInstance(businessInstanceId, i => i.Files));
            api.MapPost("/SimpleFlow/SetDeptFilter", (SetDeptFilterModel filterModel) => WithInstance(filterModel.BusinessInstanceId, i => { i.DeptFilters.Add(filterModel); return i.Info.BusinessInstanceId; }));
            auth.MapPost("/SimpleFlow/ProcessesExcludephase", (RuntimeExcludePhaseModel excludephaseDto) => WithInstance(excludephaseDto.BusinessInstanceId, i => { i.ExcludePhases.Add(excludephaseDto); return i.Info.BusinessInstanceId; }));
            api.MapPost("/SimpleFlow/ProcessesNoAuthExcludephase", (RuntimeExcludePhaseModel model) => WithInstance(model.BusinessInstanceId, i => { i.ExcludePhases.Add(model); return i.Info.BusinessInstanceId; }));
            api.MapGet("/SimpleFlow/GetCrossTenantIds", (string businessInstanceId, string tenant_id) => WithInstance(businessInstanceId, i =>
                i.DeptFilters.Select(f => f.TenantId).Concat(i.ExcludePhases.Select(e => e.TenantId)).Where(t => !string.IsNullOrEmpty(t) && t != tenant_id).Distinct().ToList()));
            api.MapPut("/SimpleFlow/UpdateBusinessPhase", (string config_phase_id, string tenant_id) =>
            {
                var givenUp = instances.Values.Where(i => i.Tenant_Id == tenant_id && i.Process.ConfigPhaseId == config_phase_id && i.Process.ParticipantAction != "放弃办理").ToList();
                givenUp.ForEach(i => (i.Process.ParticipantAction, i.Process.EndTime) = ("放弃办理", DateTime.Now));
                return Ok(givenUp.Count.ToString());
            });
            api.MapDelete("/SimpleFlow/BusinessInstanceDelete", (string business_instance_id, string tenant_id, string user_id, string user_name) =>
                instances.TryGetValue(business_instance_id ?? "", out var i) && i.Tenant_Id == tenant_id && instances.TryRemove(business_instance_id, out _)
                    ? Ok(business_instance_id)
                    : Fail($"业务实例不存在: {business_instance_id}"));

            // 用户
            auth.MapGet("/Permission/GetUserInfo", (string userId, HttpContext http) => User(userId, Me(http).Tenant_Id) is { } u ? Ok(View<UserDetailViewModel>(u)) : Fail($"用户不存在: {userId}"));
            auth.MapGet("/Permission/GetUserInfoById", (string userId, string tenant_id) => User(userId, tenant_id) is { } u ? Ok(View<UserDetailViewModel>(u)) : Fail($"用户不存在: {userId}"));
            api.MapGet("/Permission/GetUserInfoByMobile", (string mobile, string tenant_id) =>
                InTenant(tenant_id).FirstOrDefault(u => u.Mobile == mobile) is { } u ? Ok(View<UserViewModel>(u)) : Fail($"用户不存在: {mobile}"));
            auth.MapGet("/Permission/GetSignPicture", (string userIds) =>
                Ok(userIds.Split(',').Distinct().Select(id => User(id)).Where(u => u != null).ToDictionary(u => u.User_Id, u => u.Sign_Picture)));
            api.MapGet("/Permission/GetLoginInfo", (string userId, string tenantId) =>
                User(userId, tenantId) is { } u ? Ok(new { orgTreeViewModel = OrgTree(Org(u.Dept_Id)), roleLoginView = RolesOf(u) }) : Fail($"用户不存在: {userId}"));

            // 角色与部门下的人员
            auth.MapGet("/Permission/GetRoleUsersByCode", (string rolecodes, HttpContext http) =>
                Ok(Views<Role_UserOutPut>(InTenant(Me(http).Tenant_Id).Where(u => HasRole(u, rolecodes)))));
            api.MapGet("/Permission/GetRoleUsersByCodeNonToken", (string rolecodes, string tenant_id) =>
                Ok(Views<Role_UserOutPut>(InTenant(tenant_id).Where(u => HasRole(u, rolecodes)))));
            auth.MapGet("/Permission/GetDeptUsersByid", (string deptid) =>
            {
                if (Org(deptid) == null) return Fail($"部门不存在: {deptid}");
                var users = Views<UserDeptRoleViewModel>(seed.Users.Where(u => u.Dept_Id == deptid));
                return Ok(new Page<UserDeptRoleViewModel>(1, users.Count, 1, users));
            });
            auth.MapGet("/Permission/GetUserDeptInfo", (string deptids) => Ok(Views<UserAndDeptInfoViewModel>(seed.Users.Where(u => deptids.Split(',').Contains(u.Dept_Id)))));
            api.MapGet("/Permission/GetUsersByDeptRole", (string dept_id, string rolecodes, string tenant_id) =>
                Ok(Views<FormUserViewModel>(InTenant(tenant_id).Where(u => u.Dept_Id == dept_id && HasRole(u, rolecodes)))));
            auth.MapGet("/Permission/GetContactsList", (string deptId, string search, HttpContext http) =>
                Ok(Views<GetContactsOutput>(InTenant(Me(http).Tenant_Id).Where(u => (string.IsNullOrEmpty(deptId) || u.Dept_Id == deptId)
                    && (string.IsNullOrEmpty(search) || u.User_Name.Contains(search) || u.Mobile.Contains(search))))));

            // 组织
            auth.MapGet("/Permission/GetDept", (string deptid) => Org(deptid) is { } d ? Ok(d) : Fail($"部门不存在: {deptid}"));
            foreach (var route in new[] { "/Permission/GetUserOrgInfo", "/Permission/GetAllParent" })
                api.MapGet(route, (string id) => Org(id) is { } d ? Ok(OrgTree(d)) : Fail($"机构不存在: {id}"));
            api.MapGet("/Permission/GetOrgChild", (string id, int get_type) => Children(id, get_type == 1 ? 0 : 2));
            auth.MapGet("/Permission/GetOrgType", (string org_id, int org_type) => Children(org_id, org_type));

            // 自动编码
            auth.MapPost("/AutoCode/GenerateAutoCode", (string code, HttpContext http) => NextAutoCode(Me(http).Tenant_Id, code));
            api.MapPost("/AutoCode/GenerateAutoCodeNoToken", (string tenantId, string code) =>
                InTenant(tenantId).Any() ? NextAutoCode(tenantId, code) : Fail($"租户不存在: {tenantId}"));

            return app;
        }

        private static ResponseBag<object> Ok(object data) => new() { Code = 200, Message = "成功", Data = data };

        private static ResponseBag<object> Fail(string message) => new() { Code = 404, Message = message };
    }
}
