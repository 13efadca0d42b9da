// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
// The application start: the part of ABP's AbpApplicationFactory, module loader and framework modules that this module needs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp;

public static class AbpApplicationFactory
{
    /// <summary>
    /// Starts the application from <typeparamref name="TStartupModule"/>; <paramref name="configureServices"/> is the host's part.
    /// </summary>
    public static AbpApplication Create<TStartupModule>(Action<IServiceCollection> configureServices = null)
        where TStartupModule : AbpModule
    {
        return new AbpApplication(typeof(TStartupModule), configureServices);
    }
}

public class AbpApplication
{
    /// <summary>
    /// The loaded modules, each after the modules it depends on.
    /// </summary>
    public IReadOnlyList<AbpModule> Modules { get; }

    public IServiceProvider ServiceProvider { get; }

    public AbpApplication(Type startupModuleType, Action<IServiceCollection> configureServices)
    {
        var modules = new List<AbpModule>();
        AddWithDependencies(startupModuleType, modules);
        Modules = modules;

        var services = new ServiceCollection();
        services.AddOptions();
        var context = new ServiceConfigurationContext(services);
        foreach (var module in modules)
        {
            module.ServiceConfigurationContext = context;
            module.ConfigureServices(context);
        }
        configureServices?.Invoke(services);

        // Providers are found by scanning the modules' assemblies and built with a parameterless
        // constructor here; ABP registers them through dependency injection.
        var types = modules.Select(module => module.GetType().Assembly).Distinct()
            .SelectMany(assembly => assembly.GetTypes())
            .Where(type => type.IsClass && !type.IsAbstract)
            .ToList();
        services.AddSingleton(new FeatureDefinitionManager(CreateAll<FeatureDefinitionProvider>(types)));
        services.AddSingleton(new PermissionDefinitionManager(CreateAll<PermissionDefinitionProvider>(types)));
        services.AddSingleton<IFeatureChecker, FeatureChecker>();
        services.AddSingleton(typeof(SimpleStateCheckerManager<>));
        services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        ServiceProvider = services.BuildServiceProvider();
    }

    private static void AddWithDependencies(Type moduleType, List<AbpModule> modules)
    {
        if (modules.Any(module => module.GetType() == moduleType))
        {
            return;
        }
        foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(attribute => attribute.DependedTypes))
        {
            AddWithDependencies(dependency, modules);
        }
        modules.Add((AbpModule)Activator.CreateInstance(moduleType));
    }

    private static List<T> CreateAll<T>(IEnumerable<Type> types)
    {
        return types.Where(typeof(T).IsAssignableFrom).Select(type => (T)Activator.CreateInstance(type)).ToList();
    }
}
