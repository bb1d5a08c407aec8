/*
 * Gives registration code one object holding both the service collection to add to and the
 * configuration to read.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.RPC
{
    public interface IRPCBuilder
    {
        IServiceCollection Services { get; }

        IConfiguration Configuration { get; }
    }
}
