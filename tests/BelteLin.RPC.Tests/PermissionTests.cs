/*
 * Reads users, role and department members, and the organisation tree from the seed data of the
 * fixture's app, and expects its fixed values. These routes only read seed data, so the tests can
 * run in any order. Token routes are scoped to u1's tenant, and the tenant-id routes here name t1.
 */
using System.Text.Json;
using BelteLin.RPC.Abstractions;
using Xunit;

namespace BelteLin.RPC.Tests
{
    public class PermissionTests(StandInFixture fixture) : IClassFixture<StandInFixture>
    {
        private const string Token = "Bearer u1";
        private readonly IBasicPlatFormServiceApi api = fixture.Api;

        [Fact]
        public async Task Users_J6()
        {
            // Role_Code joins the user's roles in the order of the seed role list, not the order
            // of the user's own Role_Codes, which gives manager,engineer here.
            var info = (await api.GetUserInfo("u3", Token)).Data;
            var byId = (await api.GetUserInfoById("u2", "t1", Token)).Data;
            var byMobile = (await api.GetUserInfoByMobile("13800000004", "t1")).Data;
            // Each id is looked up in every tenant. The id nobody matches no user and is dropped,
            // so the map holds two keys.
            var signs = (await api.GetSignPicture("u1,u2,nobody", Token)).Data;
            // The tree for u2's department d3 splits AllParent_Id c1,d1 and appends d3. c1 is the
            // last company in that chain, and d1 and d3 are its departments.
            var login = (await api.GetLoginInfo("u2", "t1")).Data;

            Assert.Equal(("王强", "工程部", "manager,engineer", "/sign/u3.png"), (info.User_Name, info.Dept_Name, info.Role_Code, info.Sign_Picture));
            Assert.Equal(("李娜", "d3", "设计组"), (byId.User_Name, byId.Dept_Id, byId.Dept_Name));
            Assert.Equal("u4", byMobile.User_Id);
            Assert.Equal(new Dictionary<string, string> { ["u1"] = "/sign/u1.png", ["u2"] = "/sign/u2.png" }, signs);
            Assert.Equal(("c1", "d3", "c1,d1"), (login.orgTreeViewModel.company_id, login.orgTreeViewModel.dept_id, login.orgTreeViewModel.allparent_id));
            Assert.Equal(["d1", "d3"], login.orgTreeViewModel.depts.Select(d => d.dept_id));
            Assert.Equal("engineer", Assert.Single(login.roleLoginView).Role_Code);
        }

        [Fact]
        public async Task UnknownUser_AnswersError()
        {
            var unknown = await api.GetUserInfo("nobody", Token);
            // u5 lives in another tenant. The tenant-id route asked for t1 and the token route
            // scoped to u1's tenant both answer 404.
            var otherTenant = await api.GetUserInfoById("u5", "t1", Token);
            var otherTenantByToken = await api.GetUserInfo("u5", Token);

            Assert.Equal(404, unknown.Code);
            Assert.Contains("nobody", unknown.Message);
            Assert.Null(unknown.Data);
            Assert.Equal((404, 404), (otherTenant.Code, otherTenantByToken.Code));
        }

        [Fact]
        public async Task PeopleByRoleAndDepartment_J7()
        {
            var managers = (await api.GetRoleUsersByCode("manager", Token)).Data;
            var nonToken = (await api.GetRoleUsersByCodeNonToken("accountant,engineer", "t1")).Data;
            // This route ignores tenants and takes every seed user of d1 in seed order. So List[1]
            // is u3, with both role names joined.
            var deptUsers = (await api.GetDeptUsersByid("d1", Token)).Data;
            var deptInfo = (await api.GetUserDeptInfo("d2,d3", Token)).Data;
            var byDeptRole = (await api.GetUsersByDeptRole("d1", "engineer", "t1")).Data;
            // With no department or search given, every user of the caller's tenant is listed, so
            // u5 is absent.
            var contacts = (await api.GetContactsList(Token)).Data;

            Assert.Equal(["u1", "u3"], managers.Select(u => u.user_id));
            Assert.Equal(["u2", "u3", "u4"], nonToken.Select(u => u.user_id));
            Assert.Equal(["u1", "u3"], deptUsers.List.Select(u => u.User_Id));
            Assert.Equal(("部门经理,工程师", "工程部"), (deptUsers.List[1].Role_Name, deptUsers.List[1].Dept_Name));
            Assert.Equal([("u2", "设计组"), ("u4", "财务部")], deptInfo.Select(u => (u.User_Id, u.Dept_Name)));
            Assert.Equal("u3", Assert.Single(byDeptRole).User_Id);
            Assert.Equal(["u1", "u2", "u3", "u4"], contacts.Select(u => u.User_Id));
        }

        [Fact]
        public async Task ContactsList_NarrowsByDepartmentAndSearch()
        {
            // The department must match exactly, and the search must be a substring of the name or
            // the mobile. When both are given, both must hold.
            Assert.Equal(["u1", "u3"], (await api.GetContactsList(Token, "d1")).Data.Select(u => u.User_Id));
            Assert.Equal(["u2"], (await api.GetContactsList(Token, search: "李")).Data.Select(u => u.User_Id));
            Assert.Equal(["u4"], (await api.GetContactsList(Token, search: "0004")).Data.Select(u => u.User_Id));
            Assert.Equal(["u3"], (await api.GetContactsList(Token, "d1", "王")).Data.Select(u => u.User_Id));
        }

        [Fact]
        public async Task OrganisationTree_J8()
        {
            var dept = (await api.GetDept("d3", Token)).Data;
            var orgInfo = (await api.GetUserOrgInfo("d3")).Data;
            var parents = (await api.GetAllParent("d3")).Data;
            // GetOrgChild maps get_type 1 to companies (Org_Type 0) and any other value to
            // departments. An empty id selects the orgs whose Parent_Id is empty.
            JsonElement companies = (await api.GetOrgChild("", 1)).Data;
            JsonElement departments = (await api.GetOrgChild("c1", 2)).Data;
            JsonElement ofType = (await api.GetOrgType(Token, "d1", 2)).Data;

            Assert.Equal(("设计组", "d1"), (dept.Dept_Name, dept.Parent_Id));
            Assert.Equal(("c1", "贝特林工程有限公司", "设计组"), (orgInfo.company_id, orgInfo.company_name, orgInfo.dept_name));
            Assert.Equal(["d1", "d3"], orgInfo.depts.Select(d => d.dept_id));
            Assert.Equal(("c1,d1", "c1"), (parents.allparent_id, parents.company_id));
            Assert.Equal(["d1", "d3"], parents.depts.Select(d => d.dept_id));
            Assert.Equal(["c1", "c2"], Ids(companies));
            Assert.Equal(["d1", "d2"], Ids(departments));
            Assert.Equal(["d3"], Ids(ofType));
        }

        /// <summary>
        /// Web JSON defaults turn Dept_Id into camel-case dept_Id, the name these elements carry.
        /// </summary>
        private static IEnumerable<string> Ids(JsonElement orgs) => orgs.EnumerateArray().Select(o => o.GetProperty("dept_Id").GetString());
    }
}
