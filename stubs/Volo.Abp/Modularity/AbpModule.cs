// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    protected internal ServiceConfigurationContext ServiceConfigurationContext { get; internal set; }

    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }

    protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class
    {
        // Outside ConfigureServices this stub fails with NullReferenceException, while ABP throws
        // its own exception that names the allowed methods.
        ServiceConfigurationContext.Services.Configure(configureOptions);
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    public ServiceConfigurationContext(IServiceCollection services)
    {
        Services = services;
    }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}
