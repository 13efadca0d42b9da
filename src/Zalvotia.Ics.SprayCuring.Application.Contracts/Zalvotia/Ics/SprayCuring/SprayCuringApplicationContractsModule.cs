/*
 * ABP module for the contracts layer, where DependsOn makes ABP initialise the shared domain,
 * application-contracts and authorization modules before this one.
 */
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SprayCuring
{
    [DependsOn(
        typeof(SprayCuringDomainSharedModule),
        typeof(Volo.Abp.Application.AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class SprayCuringApplicationContractsModule : AbpModule
    {

    }
}
