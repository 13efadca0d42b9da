// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
// Texts come from the {"culture": ..., "texts": {...}} JSON files of each resource's virtual paths.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class JsonStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _localizationOptions;
    private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> localizationOptions, IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
    {
        _localizationOptions = localizationOptions.Value;
        _virtualFileSystemOptions = virtualFileSystemOptions.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        return _localizers.GetOrAdd(resourceSource, type => new JsonStringLocalizer(_localizationOptions.Resources[type], _virtualFileSystemOptions.FileSets));
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        throw new NotSupportedException();
    }
}

public class JsonStringLocalizer : IStringLocalizer
{
    private readonly LocalizationResource _resource;
    private readonly Dictionary<string, Dictionary<string, string>> _textsByCulture = new();

    public JsonStringLocalizer(LocalizationResource resource, IEnumerable<IFileProvider> fileProviders)
    {
        _resource = resource;
        var files = resource.VirtualJsonPaths
            .SelectMany(path => fileProviders.SelectMany(provider => provider.GetDirectoryContents(path)))
            .Where(file => file.Name.EndsWith(".json", StringComparison.OrdinalIgnoreCase));
        foreach (var file in files)
        {
            using var stream = file.CreateReadStream();
            var json = JsonNode.Parse(stream);
            var culture = json["culture"].GetValue<string>();
            if (!_textsByCulture.TryGetValue(culture, out var texts))
            {
                _textsByCulture[culture] = texts = new Dictionary<string, string>();
            }
            foreach (var (name, value) in json["texts"].AsObject())
            {
                texts[name] = value.GetValue<string>();
            }
        }
    }

    /// <summary>
    /// The text for the current UI culture, else for the resource's default culture, else the name itself.
    /// </summary>
    public LocalizedString this[string name]
    {
        get
        {
            // This stub goes straight from the exact UI culture to the default culture, unlike
            // ABP, which also tries the parent culture, such as "en" for "en-US", before the
            // default.
            var value = Find(CultureInfo.CurrentUICulture.Name, name) ?? Find(_resource.DefaultCultureName, name);
            return new LocalizedString(name, value ?? name, value == null);
        }
    }

    /// <summary>
    /// ABP formats the text with the arguments, while this stub throws for any call that passes
    /// arguments.
    /// </summary>
    public LocalizedString this[string name, params object[] arguments] => throw new NotSupportedException();

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();

    private string Find(string culture, string name)
    {
        return _textsByCulture.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var value) ? value : null;
    }
}
