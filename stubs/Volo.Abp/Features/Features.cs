// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public abstract class FeatureDefinitionProvider
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null);
}

public class FeatureGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<FeatureDefinition> Features { get; } = new();

    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public FeatureDefinition AddFeature(string name, string defaultValue = null, LocalizableString displayName = null, LocalizableString description = null,
        IStringValueType valueType = null, bool isVisibleToClients = true, bool isAvailableToHost = true)
    {
        // If no value type is given, this stub leaves ValueType null, unlike ABP, whose
        // FeatureDefinition falls back to ToggleStringValueType.
        var feature = new FeatureDefinition
        {
            Name = name,
            DefaultValue = defaultValue,
            DisplayName = displayName,
            Description = description,
            ValueType = valueType,
            IsVisibleToClients = isVisibleToClients,
            IsAvailableToHost = isAvailableToHost
        };
        Features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public string Name { get; set; }

    public string DefaultValue { get; set; }

    public LocalizableString DisplayName { get; set; }

    public LocalizableString Description { get; set; }

    public IStringValueType ValueType { get; set; }

    public bool IsVisibleToClients { get; set; }

    public bool IsAvailableToHost { get; set; }
}

/// <summary>
/// Runs the providers' Define and looks the features up by name.
/// </summary>
public class FeatureDefinitionManager : IFeatureDefinitionContext
{
    public List<FeatureGroupDefinition> Groups { get; } = new();

    public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new FeatureGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }

    public FeatureDefinition Get(string name)
    {
        return Groups.SelectMany(group => group.Features).FirstOrDefault(feature => feature.Name == name)
            ?? throw new InvalidOperationException($"No feature named '{name}' has been defined.");
    }
}

public interface IFeatureChecker
{
    Task<string> GetOrNullAsync(string name);

    Task<bool> IsEnabledAsync(string name);
}

/// <summary>
/// The feature values that the host sets, by feature name (in place of ABP's feature value providers and stores).
/// </summary>
public class FeatureValueOptions
{
    public Dictionary<string, string> Values { get; } = new();
}

public class FeatureChecker : IFeatureChecker
{
    private readonly FeatureDefinitionManager _definitions;
    private readonly Dictionary<string, string> _values;

    public FeatureChecker(FeatureDefinitionManager definitions, IOptions<FeatureValueOptions> options)
    {
        _definitions = definitions;
        _values = options.Value.Values;
    }

    /// <summary>
    /// The value that the host set for the feature, else its definition's default.
    /// </summary>
    public Task<string> GetOrNullAsync(string name)
    {
        // This stub returns a host value even for a name that has no definition, while ABP looks
        // the definition up first and throws for an undefined feature.
        return Task.FromResult(_values.TryGetValue(name, out var value) ? value : _definitions.Get(name).DefaultValue);
    }

    public async Task<bool> IsEnabledAsync(string name)
    {
        // Here any value other than "true" gives false, while ABP parses the value as a boolean
        // and throws on text such as "yes".
        return string.Equals(await GetOrNullAsync(name), "true", StringComparison.OrdinalIgnoreCase);
    }
}
