/*
 * Registers a Refit-generated HTTP client for the platform service interface. It returns a builder
 * that holds the same service collection and configuration, so callers can keep chaining.
 */
using BelteLin.RPC.Abstractions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace BelteLin.RPC
{
    public static class RPCServiceCollectionExtensions
    {
        /// <summary>
        /// 注册 RPC 客户端：基础平台服务地址取自配置项 RPC:BasicPlatFormService
        /// </summary>
        /// <param name="services"></param>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public static IRPCBuilder AddRPC(this IServiceCollection services, IConfiguration configuration)
        {
            var builder = new DefaultRPCBuilder(services, configuration);
            builder.Services.AddRefitClient<IBasicPlatFormServiceApi>()
                .ConfigureHttpClient(c => c.BaseAddress = new Uri(builder.Configuration["RPC:BasicPlatFormService"]));
            return builder;
        }
    }
}
