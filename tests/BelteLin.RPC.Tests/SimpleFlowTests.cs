/*
 * Runs business instances through the SimpleFlow routes. Open reads a business's config, which
 * proposes a fresh instance id, and then starts an instance under that id. Later calls find the
 * instance by id in the fixture app's dictionary. Each test starts its own instance, so instances
 * left by other tests in the class only matter to UpdateBusinessPhase, which scans all of them.
 */
using BelteLin.RPC.Abstractions;
using BelteLin.RPC.Model.BasicPlatForm.SimpleFlow;
using Xunit;

namespace BelteLin.RPC.Tests
{
    public class SimpleFlowTests(StandInFixture fixture) : IClassFixture<StandInFixture>
    {
        private const string Token = "Bearer u1";
        private readonly IBasicPlatFormServiceApi api = fixture.Api;

        /// <summary>
        /// Passing the proposed BusinessInstanceId back makes the started instance keep it. Without
        /// it, StartBusinessInstance would mint another id.
        /// </summary>
        private async Task<(InitBusinessInfoModel Business, StartBusinessInstanceOutput Started)> Open(string businessCode, string token)
        {
            var business = (await api.GetConfigBusinessInfo(businessCode, token)).Data;
            var input = new StartBusinessInstanceInput { BusinessInstanceId = business.BusinessInstanceId, ConfigBusinessId = business.ConfigBusiness.BusinessId, BusinessCode = businessCode };
            return (business, (await api.StartBusinessInstance(input, token)).Data);
        }

        private async Task<string> Start(string businessCode, string token) => (await Open(businessCode, token)).Started.BusinessInstanceInfo.BusinessInstanceId;

        [Fact]
        public async Task OpenAndStartBusiness_J2()
        {
            var (business, started) = await Open("HTSP", Token);
            // The phase type is copied from the business's FirstPhase when the instance starts.
            // For HTSP the test expects 1.
            var phaseType = await api.GetCurrentProcessPhaseType(business.BusinessInstanceId, Token);

            Assert.Equal(("b1", 2, 2), (business.ConfigBusiness.BusinessId, business.BusinessFormList.Count, business.BusinessActionList.Count));
            Assert.Equal((business.BusinessInstanceId, "u1", "张伟"), (started.BusinessInstanceInfo.BusinessInstanceId, started.BusinessInstanceInfo.InitiatorId, started.BusinessInstanceInfo.InitiatorName));
            Assert.NotNull(started.BusinessInstanceInfo.StartTime);
            Assert.Equal(("p1", "发起申请"), (started.CurrentBusinessProcess.ConfigPhaseId, started.CurrentBusinessProcess.BusinessPhaseName));
            Assert.Equal((200, 1), (phaseType.Code, phaseType.Data));
        }

        [Fact]
        public async Task BusinessForms_J3()
        {
            var instanceId = await Start("HTSP", Token);
            var forms = (await api.GetBusinessFormList("HTSP", "t1")).Data;
            // WithInstance wraps the action's true in a 200 bag. Both save routes append to the
            // same SavedForms list of the instance.
            var saved = await api.SaveBusinessSavedForm(new RuntimeBusinessSavedFormModel { BusinessInstanceId = instanceId, FormId = "f1", FormKeyName = "ContractId", FormKeyValue = "C-1" }, Token);
            var savedNoToken = await api.SaveBusinessSavedFormNoToken(new RuntimeBusinessSavedFormNoTokenModel { BusinessInstanceId = instanceId, FormId = "f2", Tenant_Id = "t1", User_Id = "u2" });

            Assert.Equal([("f1", "合同申请表"), ("f2", "付款计划表")], forms.Select(f => (f.FormId, f.FormName)));
            Assert.True(saved.Data);
            Assert.True(savedNoToken.Data);
        }

        [Fact]
        public async Task BusinessMaterials_J4()
        {
            var instanceId = await Start("HTSP", Token);
            // The first file gets a generated FileID, and the second keeps file-2. The creator
            // fields come from the token's user. Every KeyID is checked before any file is stored,
            // so a single unknown id would store none of them.
            var added = (await api.AddFileGourpInstanceList(
                [new() { FileName = "合同", FileExt = ".pdf", FileSize = 1024, KeyID = instanceId }, new() { FileID = "file-2", FileName = "图纸", FileExt = ".dwg", KeyID = instanceId }], Token)).Data;
            var files = (await api.GetFileGroupInfo(instanceId, Token)).Data;

            Assert.All(added, f => Assert.Equal(("u1", false), (f.CreateId, string.IsNullOrEmpty(f.FileID))));
            Assert.All(added, f => Assert.NotNull(f.CreateDate));
            Assert.Equal("file-2", added[1].FileID);
            Assert.Equal(added.Select(f => (f.FileID, f.FileName, f.FileSize)), files.Select(f => (f.FileID, f.FileName, f.FileSize)));
        }

        [Fact]
        public async Task SteerAndEndBusiness_J5_DeletedInstanceIsUnknown()
        {
            // Started under u5, so the instance belongs to u5's tenant, which the delete below
            // shows to be t2.
            var instanceId = await Start("FYBX", "Bearer u5");
            await api.SetDeptFilter(new SetDeptFilterModel { TenantId = "t1", BusinessInstanceId = instanceId, DeptFilterType = 1, DeptFilterId = "d2" });
            await api.ProcessesExcludephase(new RuntimeExcludePhaseModel { TenantId = "t3", BusinessInstanceId = instanceId, PhaseList = [new() { ConfigPhaseCode = "p9", IsExcludePhase = true }] }, "Bearer u5");
            await api.ProcessesNoAuthExcludephase(new RuntimeExcludePhaseModel { TenantId = "t2", BusinessInstanceId = instanceId });

            // Tenant ids are gathered from the dept filters first, then from the excluded phases.
            // Empty ids and the asked tenant t2 are dropped, which leaves t1 and t3.
            var crossTenants = (await api.GetCrossTenantIds(instanceId, "t2")).Data;
            // Counts the t2 instances whose current ConfigPhaseId is p9 and that are not yet given
            // up, and marks them given up. The repeat call below finds none and answers 0. The
            // count comes back as a string.
            var givenUp = (await api.UpdateBusinessPhase("p9", "t2")).Data;
            // Deletion requires the instance's own tenant, so t1 gets 404 and the instance
            // survives for the next call.
            var wrongTenantDelete = await api.BusinessInstanceDelete(instanceId, "t1", "u1", "张伟");
            var deleted = await api.BusinessInstanceDelete(instanceId, "t2", "u5", "陈刚");
            var afterDelete = await api.GetCurrentProcessPhaseType(instanceId, "Bearer u5");

            Assert.Equal(["t1", "t3"], crossTenants);
            Assert.Equal("1", givenUp);
            Assert.Equal("0", (await api.UpdateBusinessPhase("p9", "t2")).Data);
            Assert.Equal(404, wrongTenantDelete.Code);
            Assert.Equal(200, deleted.Code);
            Assert.Equal(404, afterDelete.Code);
            Assert.Contains(instanceId, afterDelete.Message);
        }

        [Fact]
        public async Task UnknownBusinessCode_AnswersError()
        {
            var config = await api.GetConfigBusinessInfo("NOPE", Token);
            // Businesses are looked up per tenant, and the test expects FYBX to be absent from t1.
            var forms = await api.GetBusinessFormList("FYBX", "t1");
            var start = await api.StartBusinessInstance(new StartBusinessInstanceInput { BusinessCode = "NOPE" }, Token);

            Assert.Equal((404, null), (config.Code, config.Data));
            Assert.Contains("NOPE", config.Message);
            Assert.Equal(404, forms.Code);
            Assert.Equal(404, start.Code);
        }
    }
}
