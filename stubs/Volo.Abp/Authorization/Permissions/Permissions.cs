// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);

    public virtual void PostDefine(IPermissionDefinitionContext context)
    {
    }
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);

    PermissionGroupDefinition GetGroup(string name);
}

public class PermissionGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
    {
        // This stub does not check permission names for duplicates, while ABP rejects a repeated
        // permission name when it builds its definitions.
        var permission = new PermissionDefinition(name, displayName);
        Permissions.Add(permission);
        return permission;
    }

    /// <summary>
    /// Every permission of the group, each followed by its children at any depth.
    /// </summary>
    public List<PermissionDefinition> GetPermissionsWithChildren()
    {
        var permissions = new List<PermissionDefinition>();
        void AddWithChildren(PermissionDefinition permission)
        {
            permissions.Add(permission);
            permission.Children.ForEach(AddWithChildren);
        }
        Permissions.ForEach(AddWithChildren);
        return permissions;
    }
}

public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<PermissionDefinition> Children { get; } = new();

    public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

    public PermissionDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }
}

/// <summary>
/// Runs every provider's Define, then every provider's PostDefine, and holds the groups they define.
/// </summary>
public class PermissionDefinitionManager : IPermissionDefinitionContext
{
    private readonly Dictionary<string, PermissionGroupDefinition> _groups = new();

    public PermissionDefinitionManager(IReadOnlyList<PermissionDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
        foreach (var provider in providers)
        {
            provider.PostDefine(this);
        }
    }

    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        // A repeated group name makes Dictionary.Add throw ArgumentException here, where ABP
        // throws its own AbpException.
        _groups.Add(name, group);
        return group;
    }

    public PermissionGroupDefinition GetGroup(string name)
    {
        return _groups.TryGetValue(name, out var group)
            ? group
            : throw new InvalidOperationException($"No permission group named '{name}' has been defined.");
    }
}
