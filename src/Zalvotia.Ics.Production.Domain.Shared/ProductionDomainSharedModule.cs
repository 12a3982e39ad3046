/*
 * Registers the module's embedded files with ABP's virtual file system. It also declares the
 * localization resource with English as its default culture and reads its JSON texts from
 * /Localization/Production in those files.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production.Domain.Shared;

public class ProductionDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ProductionDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<ProductionResource>("en")
                .AddVirtualJson("/Localization/Production");
        });
    }
}
