// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// Resources are keyed by type here and the name in LocalizationResourceNameAttribute is not
    /// read, while ABP names each resource by that attribute.
    /// </summary>
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource
{
    public string DefaultCultureName { get; }

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(string defaultCultureName)
    {
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
