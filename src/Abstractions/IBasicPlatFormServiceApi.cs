using BelteLin.RPC.Model.BasicPlatForm.AutoCode;
using BelteLin.RPC.Model.BasicPlatForm.SimpleFlow;
using BelteLin.RPC.Model.Permission;
using BelteLin.RefitApi.Model.Permission;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelteLin.RPC.Abstractions
{
    public interface IBasicPlatFormServiceApi
    {
        /// <summary>
        /// 获取业务流程信息
        /// </summary>
        /// <param name="configBusinessCode"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/SimpleFlow/GetConfigBusinessInfo")]
        Task<ResponseBag<InitBusinessInfoModel>> GetConfigBusinessInfo(string configBusinessCode,  [Header("Authorization")] string authorization);
        /// <summary>
        /// 启动业务流程
        /// </summary>
        /// <param name="model"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/StartBusinessInstance")]
        Task<ResponseBag<StartBusinessInstanceOutput>> StartBusinessInstance(StartBusinessInstanceInput model, [Header("Authorization")] string authorization);

        /// <summary>
        /// 保存业务暂存表单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/SaveBusinessSavedForm")]
        Task<ResponseBag<bool>> SaveBusinessSavedForm(RuntimeBusinessSavedFormModel model, [Header("Authorization")] string authorization);

        /// <summary>
        /// 保存业务暂存表单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/SaveBusinessSavedFormNoToken")]
        Task<ResponseBag<bool>> SaveBusinessSavedFormNoToken(RuntimeBusinessSavedFormNoTokenModel model);

        /// <summary>
        /// 获取流程表单信息
        /// </summary>
        /// <param name="businesscode"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Get("/api/SimpleFlow/GetBusinessFormList")]
        Task<ResponseBag<List<WF_Config_BusinessFormModel>>> GetBusinessFormList(string businesscode, string tenant_id);

        /// <summary>
        /// 获取业务材料
        /// </summary>
        /// <param name="businessInstanceId"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/SimpleFlow/GetFileGroupInfo")]
        Task<ResponseBag<List<RuntimeFileGroupInstanceModel>>> GetFileGroupInfo(string businessInstanceId,  [Header("Authorization")] string authorization);

        /// <summary>
        /// 添加业务材料
        /// </summary>
        /// <param name="filesInfoModel"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/AddFileGourpInstanceList")]
        Task<ResponseBag<List<RuntimeFileGroupInstanceModel>>> AddFileGourpInstanceList(List<CreateFileGroupInstanceModel> filesInfoModel, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取业务当前阶段
        /// </summary>
        /// <param name="businessInstanceId"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/SimpleFlow/GetCurrentProcessPhaseType")]
        Task<ResponseBag<int>> GetCurrentProcessPhaseType(string businessInstanceId,  [Header("Authorization")] string authorization);

        /// <summary>
        /// 三员协查
        /// </summary>
        /// <param name="filterModel"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/SetDeptFilter")]
        Task<ResponseBag<string>> SetDeptFilter(SetDeptFilterModel filterModel);

        /// <summary>
        /// 不处理（授权token）
        /// </summary>
        /// <param name="excludephaseDto"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/ProcessesExcludephase")]
        Task<ResponseBag<string>> ProcessesExcludephase(RuntimeExcludePhaseModel excludephaseDto, [Header("Authorization")] string authorization);
        /// <summary>
        /// 不处理（无授权token）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [Post("/api/SimpleFlow/ProcessesNoAuthExcludephase")]
        Task<ResponseBag<string>> ProcessesNoAuthExcludephase(RuntimeExcludePhaseModel model);

        /// <summary>
        /// 删除业务
        /// </summary>
        /// <param name="business_instance_id"></param>
        /// <param name="tenant_id"></param>
        /// <param name="user_id"></param>
        /// <param name="user_name"></param>
        /// <returns></returns>
        [Delete("/api/SimpleFlow/BusinessInstanceDelete")]
        Task<ResponseBag<string>> BusinessInstanceDelete(string business_instance_id, string tenant_id, string user_id, string user_name);

        /// <summary>
        /// 放弃办理
        /// </summary>
        /// <param name="config_phase_id"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Put("/api/SimpleFlow/UpdateBusinessPhase")]
        Task<ResponseBag<string>> UpdateBusinessPhase(string config_phase_id, string tenant_id);

        /// <summary>
        /// 根据业务实例获取流程中未处理的租户Ids
        /// </summary>
        /// <param name="businessInstanceId"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Get("/api/SimpleFlow/GetCrossTenantIds")]
        Task<ResponseBag<List<string>>> GetCrossTenantIds(string businessInstanceId, string tenant_id);

        #region 用户接口
        /// <summary>
        /// 获取用户信息（根据授权token）
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUserInfo")]
        Task<ResponseBag<UserDetailViewModel>> GetUserInfo(string userId, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="tenant_id"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUserInfoById")]
        Task<ResponseBag<UserDetailViewModel>> GetUserInfoById(string userId, string tenant_id, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取人员信息（无授权token）
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUserInfoByMobile")]
        Task<ResponseBag<UserViewModel>> GetUserInfoByMobile(string mobile, string tenant_id);

        /// <summary>
        /// 获取签名图片
        /// </summary>
        /// <param name="userIds"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetSignPicture")]
        Task<ResponseBag<Dictionary<string, string>>> GetSignPicture(string userIds, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取用户登录信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="tenantId"></param>
        /// <param name="treeId"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetLoginInfo")]
        Task<ResponseBag<UserLoginInfoViewModel>> GetLoginInfo(string userId, string tenantId, string treeId = "");

        /// <summary>
        /// 获取角色下人员
        /// 角色编码用逗号隔开，超过100个角色人员不返回人员信息只返回个数
        /// </summary>
        /// <param name="rolecodes"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetRoleUsersByCode")]
        Task<ResponseBag<List<Role_UserOutPut>>> GetRoleUsersByCode(string rolecodes, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取角色下人员
        /// 角色编码用逗号隔开
        /// </summary>
        /// <param name="rolecodes"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetRoleUsersByCodeNonToken")]
        Task<ResponseBag<List<Role_UserOutPut>>> GetRoleUsersByCodeNonToken(string rolecodes, string tenant_id);

        /// <summary>
        /// 查询部门用户信息
        /// </summary>
        /// <param name="deptid"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetDeptUsersByid")]
        Task<ResponseBag<Page<UserDeptRoleViewModel>>> GetDeptUsersByid(string deptid, [Header("Authorization")] string authorization);

        /// <summary>
        /// 获取人员部门机构信息
        /// 逗号隔开，最大100个部门id
        /// </summary>
        /// <param name="deptids"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUserDeptInfo")]
        Task<ResponseBag<List<UserAndDeptInfoViewModel>>> GetUserDeptInfo(string deptids, [Header("Authorization")] string authorization);

        /// <summary>
        /// 前置环节根据部门角色获取人员 
        /// </summary>
        /// <param name="dept_id"></param>
        /// <param name="rolecodes"></param>
        /// <param name="tenant_id"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUsersByDeptRole")]
        Task<ResponseBag<List<FormUserViewModel>>> GetUsersByDeptRole(string dept_id, string rolecodes, string tenant_id);

        /// <summary>
        /// 获取通讯录
        /// </summary>
        /// <param name="authorization"></param>
        /// <param name="deptId"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetContactsList")]
        Task<ResponseBag<List<GetContactsOutput>>> GetContactsList([Header("Authorization")] string authorization, string deptId = "", string search = "");
        #endregion

        #region 组织接口
        /// <summary>
        /// 获取部门详情
        /// </summary>
        /// <param name="deptid"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetDept")]
        Task<ResponseBag<Sys_Dept>> GetDept(string deptid, [Header("Authorization")] string authorization);

        /// <summary>
        /// 根据部门获取部门用户公司详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetUserOrgInfo")]
        Task<ResponseBag<UserOrgInfo>> GetUserOrgInfo(string id);

        /// <summary>
        /// 根据ID查询对应机构下所有父集
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [Get("/api/Permission/GetAllParent")]
        Task<ResponseBag<OrgTreeViewModel>> GetAllParent(string id);

        /// <summary>
        /// 执行接口：根据ID查询机构的子级
        /// </summary>
        /// <param name="id">查询第三方：部门传dept_id 公司传org_id，查询公司可传空值</param>
        /// <param name="get_type"> 获取类型，1-公司，2-部门</param>
        /// <returns></returns>
        [Get("/api/Permission/GetOrgChild")]
        Task<ResponseBag<dynamic>> GetOrgChild(string id, int get_type);

        /// <summary>
        /// 执行接口：根据OrgId查询与之关联的子级
        /// </summary>
        /// <param name="authorization"></param>
        /// <param name="org_id">id值</param>
        /// <param name="org_type">0是公司，2是部门</param>
        /// <returns></returns>
        [Get("/api/Permission/GetOrgType")]
        Task<ResponseBag<dynamic>> GetOrgType([Header("Authorization")] string authorization, string org_id, int org_type);

        #endregion

        /// <summary>
        /// 生成编码
        /// </summary>
        /// <param name="code"></param>
        /// <param name="authorization"></param>
        /// <returns></returns>
        [Post("/api/AutoCode/GenerateAutoCode")]
        Task<ResponseBag<GenerateAutoCodeOutPut>> GenerateAutoCode(string code, [Header("Authorization")] string authorization);

        /// <summary>
        /// 生成编码(不带token)
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [Post("/api/AutoCode/GenerateAutoCodeNoToken")]
        Task<ResponseBag<GenerateAutoCodeOutPut>> GenerateAutoCodeNoToken(string tenantId, string code);
    }
}
