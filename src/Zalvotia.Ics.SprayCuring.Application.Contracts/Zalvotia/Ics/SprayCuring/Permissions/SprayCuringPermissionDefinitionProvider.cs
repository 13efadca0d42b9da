/*
 * Declares the module's permission tree and then gates the whole tree behind the module feature.
 * Define builds one group whose top-level permissions mostly carry Create, Update and Delete
 * children. ABP calls PostDefine after every provider's Define, and here it attaches one shared
 * SprayCuringEnableSimpleStateChecker to each permission in the group, children included, so
 * turning EnableModule off disables every permission at once. Display names come from
 * SprayCuringResource through L.
 */
using Zalvotia.Ics.SprayCuring.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.SprayCuring.Permissions;


public class SprayCuringPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Because this runs after Define, every permission of the group already exists, so none is
    /// left without the checker.
    /// </summary>
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        // A single instance is shared by all permissions, which is harmless because the class has
        // no fields.
        var checker = new SprayCuringEnableSimpleStateChecker();

        // The name must match the group added in Define.
        var sprayCuringGroup = context.GetGroup(SprayCuringPermissions.GroupName);
        // GetPermissionsWithChildren flattens the tree, so a child such as
        // SprayCuringClient.Create gets the checker as well as its parent.
        foreach (var permission in sprayCuringGroup.GetPermissionsWithChildren())
        {
            permission.StateCheckers.Add(checker);
        }

    }
    
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group name is "SprayCuring", and every permission name below starts with it.
        var sprayCuringGroup = context.AddGroup(SprayCuringPermissions.GroupName, L("Permission:SprayCuring"));
        // Home is a single entry with no child actions.
        sprayCuringGroup.AddPermission(SprayCuringPermissions.Home.Default, L("Permission:Home"));

        // A Default entry with Create, Update and Delete children, and the node,
        // temperature-humidity client, rule and auto-time blocks follow the same pattern.
        var sprayCuringClientPermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.SprayCuringClient.Default, L("Permission:SprayCuringClient"));
        sprayCuringClientPermission.AddChild(SprayCuringPermissions.SprayCuringClient.Create, L("Permission:Create"));
        sprayCuringClientPermission.AddChild(SprayCuringPermissions.SprayCuringClient.Update, L("Permission:Update"));
        sprayCuringClientPermission.AddChild(SprayCuringPermissions.SprayCuringClient.Delete, L("Permission:Delete"));

        var sprayCuringClientNodePermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.SprayCuringClientNode.Default, L("Permission:SprayCuringClientNode"));
        sprayCuringClientNodePermission.AddChild(SprayCuringPermissions.SprayCuringClientNode.Create, L("Permission:Create"));
        sprayCuringClientNodePermission.AddChild(SprayCuringPermissions.SprayCuringClientNode.Update, L("Permission:Update"));
        sprayCuringClientNodePermission.AddChild(SprayCuringPermissions.SprayCuringClientNode.Delete, L("Permission:Delete"));

        var sprayCuringTempHumidityClientPermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.SprayCuringTempHumidityClient.Default, L("Permission:SprayCuringTempHumidityClient"));
        sprayCuringTempHumidityClientPermission.AddChild(SprayCuringPermissions.SprayCuringTempHumidityClient.Create, L("Permission:Create"));
        sprayCuringTempHumidityClientPermission.AddChild(SprayCuringPermissions.SprayCuringTempHumidityClient.Update, L("Permission:Update"));
        sprayCuringTempHumidityClientPermission.AddChild(SprayCuringPermissions.SprayCuringTempHumidityClient.Delete, L("Permission:Delete"));

        // The three record permissions are single entries with no child actions.
        sprayCuringGroup.AddPermission(SprayCuringPermissions.SparyCuringRecord.Default, L("Permission:SparyCuringRecord"));
        sprayCuringGroup.AddPermission(SprayCuringPermissions.SparyCuringTempHumidityRecord.Default, L("Permission:SparyCuringTempHumidityRecord"));
        sprayCuringGroup.AddPermission(SprayCuringPermissions.SparyCuringWaterRecord.Default, L("Permission:SparyCuringWaterRecord"));

        var sprayCuringClientRulePermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.SprayCuringClientRule.Default, L("Permission:SprayCuringClientRule"));
        sprayCuringClientRulePermission.AddChild(SprayCuringPermissions.SprayCuringClientRule.Create, L("Permission:Create"));
        sprayCuringClientRulePermission.AddChild(SprayCuringPermissions.SprayCuringClientRule.Update, L("Permission:Update"));
        sprayCuringClientRulePermission.AddChild(SprayCuringPermissions.SprayCuringClientRule.Delete, L("Permission:Delete"));

        // Report has only a Menu child and no Create, Update or Delete.
        var sprayCuringReportPermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.Report.Default, L("Permission:SprayCuringReport"));
        sprayCuringReportPermission.AddChild(SprayCuringPermissions.Report.Menu, L("Permission:Menu"));

        var sprayCuringClientAutoTimePermission = sprayCuringGroup.AddPermission(SprayCuringPermissions.SprayCuringClientAutoTime.Default, L("Permission:SprayCuringClientAutoTime"));
        sprayCuringClientAutoTimePermission.AddChild(SprayCuringPermissions.SprayCuringClientAutoTime.Create, L("Permission:Create"));
        sprayCuringClientAutoTimePermission.AddChild(SprayCuringPermissions.SprayCuringClientAutoTime.Update, L("Permission:Update"));
        sprayCuringClientAutoTimePermission.AddChild(SprayCuringPermissions.SprayCuringClientAutoTime.Delete, L("Permission:Delete"));

    }

    /// <summary>
    /// Wraps a key as a localizable string against SprayCuringResource, shared by every display
    /// name in this provider.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SprayCuringResource>(name);
    }
}
