// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
// The framework modules that this module depends on; their services are registered by AbpApplicationFactory.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    /// <summary>
    /// Empty in this stub; ABP's modules declare their own dependencies and services.
    /// </summary>
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}
