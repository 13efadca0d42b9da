/*
 * Starts the application from the contracts module, optionally with a host value for the
 * EnableModule feature, and checks what the service provider then holds. The tests cover the
 * declared name lists, the module load order, the feature definition, the permission tree and its
 * state checkers, gating of every permission by the feature value, and whether every display text
 * resolves to a localized string.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.SprayCuring.Features;
using Zalvotia.Ics.SprayCuring.Permissions;

namespace Zalvotia.Ics.SprayCuring;

public class SprayCuringApplicationContractsModuleTests
{
    private static AbpApplication Start(string enableModule = null)
    {
        return AbpApplicationFactory.Create<SprayCuringApplicationContractsModule>(services =>
        {
            if (enableModule != null)
            {
                services.Configure<FeatureValueOptions>(options => options.Values[SprayCuringFeatures.EnableModule] = enableModule);
            }
        });
    }

    private static PermissionGroupDefinition SprayCuringGroup(AbpApplication application)
    {
        return application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroup(SprayCuringPermissions.GroupName);
    }

    [Fact]
    public void GetAll_Returns_Every_Declared_Name()
    {
        var permissions = SprayCuringPermissions.GetAll();

        // The 27 names are the group name plus 26 permission names, so with 10 top-level
        // permissions the tree holds 16 children.
        Assert.Equal(27, permissions.Length);
        Assert.Contains(SprayCuringPermissions.GroupName, permissions);
        Assert.Contains(SprayCuringPermissions.Report.Menu, permissions);
        Assert.Contains(SprayCuringPermissions.SprayCuringClientAutoTime.Delete, permissions);
        Assert.Equal(new[] { "Ics.SprayCuring", "Ics.SprayCuring.EnableModule" }, SprayCuringFeatures.GetAll());
    }

    [Fact]
    public void Start_Loads_Each_Module_After_Its_Dependencies()
    {
        var application = Start();

        // The expected order follows a depth-first walk of the DependsOn attributes: each
        // dependency is loaded before the module that names it, and a module that is already
        // loaded is skipped.
        Assert.Equal(
            new[] { typeof(SprayCuringDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule), typeof(SprayCuringApplicationContractsModule) },
            application.Modules.Select(module => module.GetType()));
    }

    [Fact]
    public void Start_Defines_The_EnableModule_Feature()
    {
        var features = Start().ServiceProvider.GetRequiredService<FeatureDefinitionManager>();

        var feature = features.Get(SprayCuringFeatures.EnableModule);
        Assert.Contains(feature, features.Groups.Single(group => group.Name == SprayCuringFeatures.GroupName).Features);
        // The default is "False" with a capital F, so the module stays off when the host sets no
        // value.
        Assert.Equal("False", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
        Assert.True(feature.IsVisibleToClients);
        Assert.True(feature.IsAvailableToHost);
    }

    [Fact]
    public void Start_Defines_Every_Permission_With_The_Feature_Checker()
    {
        var group = SprayCuringGroup(Start());

        var permissions = group.GetPermissionsWithChildren();
        Assert.Equal(10, group.Permissions.Count);
        // Skip(1) drops the group name, which assumes GetAll lists it first. Sorting both sides
        // makes the check ignore order, yet it still catches a missing, extra or repeated name.
        Assert.Equal(SprayCuringPermissions.GetAll().Skip(1).OrderBy(name => name), permissions.Select(permission => permission.Name).OrderBy(name => name));
        // Assert.Single fails when a permission has no checker or more than one.
        Assert.All(permissions, permission => Assert.IsType<SprayCuringEnableSimpleStateChecker>(Assert.Single(permission.StateCheckers)));
    }

    [Theory]
    [InlineData(null, false)]
    [InlineData("true", true)]
    public async Task EnableModule_Gates_Every_Permission(string enableModule, bool enabled)
    {
        var application = Start(enableModule);
        var stateCheckerManager = application.ServiceProvider.GetRequiredService<SimpleStateCheckerManager<PermissionDefinition>>();

        // Children are checked too, because each permission's state depends only on its own
        // checkers and not on its parent's.
        foreach (var permission in SprayCuringGroup(application).GetPermissionsWithChildren())
        {
            Assert.Equal(enabled, await stateCheckerManager.IsEnabledAsync(permission));
        }
    }

    [Fact]
    public void Every_Display_Text_Is_In_The_English_Texts()
    {
        var application = Start();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
        var featureGroups = application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().Groups;
        var group = SprayCuringGroup(application);

        // Gathers the display name of each feature group, the display name and description of each
        // feature, the permission group's display name, and the display name of every permission
        // at any depth.
        var texts = featureGroups.Select(featureGroup => featureGroup.DisplayName)
            .Concat(featureGroups.SelectMany(featureGroup => featureGroup.Features).SelectMany(feature => new[] { feature.DisplayName, feature.Description }))
            .Append(group.DisplayName)
            .Concat(group.GetPermissionsWithChildren().Select(permission => permission.DisplayName));
        Assert.All(texts, text =>
        {
            var localized = text.Localize(localizer);
            // ResourceNotFound is true when neither the current UI culture's texts nor the default
            // "en" texts have the key. The second check catches a text whose value only repeats
            // its key.
            Assert.False(localized.ResourceNotFound, text.Name);
            Assert.NotEqual(text.Name, localized.Value);
        });
    }
}
