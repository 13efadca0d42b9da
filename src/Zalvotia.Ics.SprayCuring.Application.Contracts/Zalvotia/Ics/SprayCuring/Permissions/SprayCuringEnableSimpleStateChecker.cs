/*
 * Permission state checker that reports a permission as enabled only when the EnableModule feature
 * is on for the current context.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.SprayCuring.Features;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.SprayCuring.Permissions;

public class SprayCuringEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        // IFeatureChecker is resolved from the context's service provider on each check, and
        // GetRequiredService throws if none is registered.
        return await context.ServiceProvider.GetRequiredService<IFeatureChecker>()
            .IsEnabledAsync(SprayCuringFeatures.EnableModule);
    }
}
