/*
 * Starts the StandIn app on a loopback port and registers the client through AddRPC, pointed at
 * that app's address. Each test class takes it through IClassFixture, so each class gets its own
 * app, with its own in-memory instances and counters. All tests within that class share them.
 */
using BasicPlatFormService;
using BelteLin.RPC;
using BelteLin.RPC.Abstractions;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BelteLin.RPC.Tests
{
    /// <summary>
    /// 在 127.0.0.1 上启动基础平台服务替身，并像调用方一样通过 AddRPC 注册客户端
    /// </summary>
    public sealed class StandInFixture : IAsyncLifetime
    {
        private WebApplication app;

        public IBasicPlatFormServiceApi Api { get; private set; }

        public async Task InitializeAsync()
        {
            // Port 0 lets the OS pick a free port. StartAsync has to run before app.Urls is read
            // below, so that it holds the bound address.
            app = StandIn.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
            await app.StartAsync();
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["RPC:BasicPlatFormService"] = app.Urls.First() })
                .Build();
            var services = new ServiceCollection();
            services.AddRPC(configuration);
            Api = services.BuildServiceProvider().GetRequiredService<IBasicPlatFormServiceApi>();
        }

        public Task DisposeAsync() => app.DisposeAsync().AsTask();
    }
}
