/*
 * Minimal IRPCBuilder that stores the service collection and configuration it is given. Both
 * properties are set only in the constructor, which performs no null checks.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;

namespace BelteLin.RPC
{
    public class DefaultRPCBuilder : IRPCBuilder
    {
        public IServiceCollection Services { get; private set; }

        public IConfiguration Configuration { get; private set; }

        public DefaultRPCBuilder(IServiceCollection services, IConfiguration configurationRoot)
        {
            this.Configuration = configurationRoot;
            this.Services = services;
        }
    }
}
