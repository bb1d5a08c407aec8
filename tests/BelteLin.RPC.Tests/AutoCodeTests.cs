/*
 * Checks that the auto-code counter runs per tenant and code across both the token and the
 * tenant-id routes, and that the token route refuses unknown callers. A refused call never reaches
 * NextAutoCode, so the counts expected here hold whichever test in the class runs first.
 */
using System.Net;
using BelteLin.RPC.Abstractions;
using Refit;
using Xunit;

namespace BelteLin.RPC.Tests
{
    public class AutoCodeTests(StandInFixture fixture) : IClassFixture<StandInFixture>
    {
        private readonly IBasicPlatFormServiceApi api = fixture.Api;

        [Fact]
        public async Task GenerateAutoCode_CountsUpPerTenantAndCode()
        {
            var first = await api.GenerateAutoCode("HT", "Bearer u1");
            var second = await api.GenerateAutoCode("HT", "Bearer u1");
            // This uses the same key, t1|HT, as the token calls, because u1 belongs to t1, so the
            // count continues to 3. Tenant t2 has its own key and starts at 1.
            var sameTenant = await api.GenerateAutoCodeNoToken("t1", "HT");
            var otherTenant = await api.GenerateAutoCodeNoToken("t2", "HT");

            Assert.Equal((200, 1, "HT0001"), (first.Code, first.Data.AutoIndex, first.Data.AutoCodeValue));
            Assert.Equal((2, "HT0002"), (second.Data.AutoIndex, second.Data.AutoCodeValue));
            Assert.Equal(3, sameTenant.Data.AutoIndex);
            Assert.Equal(1, otherTenant.Data.AutoIndex);
            Assert.Equal(404, (await api.GenerateAutoCodeNoToken("nobody", "HT")).Code);
        }

        [Fact]
        public async Task TokenCall_WithMissingOrUnknownToken_IsRefused()
        {
            // Without a known bearer user, the endpoint filter answers 401, and Refit throws
            // ApiException rather than returning a ResponseBag.
            var missing = await Assert.ThrowsAsync<ApiException>(() => api.GenerateAutoCode("HT", null));
            var unknown = await Assert.ThrowsAsync<ApiException>(() => api.GenerateAutoCode("HT", "Bearer nobody"));

            Assert.Equal(HttpStatusCode.Unauthorized, missing.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, unknown.StatusCode);
        }
    }
}
