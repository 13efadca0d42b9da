/*
 * Registers the files embedded in this assembly with the virtual file system, and adds the
 * SprayCuring localization resource with English as its default culture and its texts read from
 * JSON under /Localization/SprayCuring.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.SprayCuring.Localization;

namespace Zalvotia.Ics.SprayCuring
{
    public class SprayCuringDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<SprayCuringDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The JSON texts are found only if they are embedded in this assembly under that
                // path, because they are read through the file sets registered above.
                options.Resources
                    .Add<SprayCuringResource>("en")
                    .AddVirtualJson("/Localization/SprayCuring");
            });
        }
    }
}
