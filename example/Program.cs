// The host's part: starts the SprayCuring module, with the value of Ics.SprayCuring.EnableModule as the one optional argument,
// and prints the loaded modules, the feature and the permission tree.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.SprayCuring;
using Zalvotia.Ics.SprayCuring.Features;
using Zalvotia.Ics.SprayCuring.Permissions;

// The host's lambda runs after every module's ConfigureServices in the startup shown here, so a
// value it sets for the feature is in place before the service provider is built.
var application = AbpApplicationFactory.Create<SprayCuringApplicationContractsModule>(services =>
{
    // With no argument no value is set, and the feature checker falls back to the feature's
    // defined default.
    if (args.Length > 0)
    {
        // The argument is stored as the feature's raw string value and replaces its default.
        services.Configure<FeatureValueOptions>(options => options.Values[SprayCuringFeatures.EnableModule] = args[0]);
    }
});
var serviceProvider = application.ServiceProvider;
var localizer = serviceProvider.GetRequiredService<IStringLocalizerFactory>();

Console.WriteLine("Modules:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.GetType().FullName}");
}

var feature = serviceProvider.GetRequiredService<FeatureDefinitionManager>().Get(SprayCuringFeatures.EnableModule);
// Prints the value the host set if there is one, else the definition's default, which may be null.
var value = await serviceProvider.GetRequiredService<IFeatureChecker>().GetOrNullAsync(feature.Name);
Console.WriteLine($"Feature {feature.Name} ({feature.DisplayName.Localize(localizer)}): {value}");

var stateCheckerManager = serviceProvider.GetRequiredService<SimpleStateCheckerManager<PermissionDefinition>>();
var group = serviceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroup(SprayCuringPermissions.GroupName);
Console.WriteLine($"Permissions of {group.Name} ({group.DisplayName.Localize(localizer)}):");
foreach (var permission in group.Permissions)
{
    await PrintAsync(permission, "  ");
}

// Walks the tree depth first, adding two spaces of indent per level; each permission is judged
// only by its own state checkers, so a child can show as enabled under a disabled parent.
async Task PrintAsync(PermissionDefinition permission, string indent)
{
    var state = await stateCheckerManager.IsEnabledAsync(permission) ? "enabled" : "disabled";
    Console.WriteLine($"{indent}{permission.Name} ({permission.DisplayName.Localize(localizer)}): {state}");
    foreach (var child in permission.Children)
    {
        await PrintAsync(child, indent + "  ");
    }
}
