/*
 * Wires the Production web layer into ABP. The DependsOn attributes load the listed modules first.
 * PreConfigureServices sets up localization of data annotations and MVC part discovery before
 * services are built. ConfigureServices then adds the menu contributor, the embedded files and
 * AutoMapper object mapping.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Ics.Theme.Home;
using Zalvotia.Ics.PrefabricationYard.Web;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Web.Menus;
using Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProjectCount;
using Zalvotia.Ics.ProjectManagement.Projects;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Production.Web;

[DependsOn(
    typeof(ProductionApplicationContractsModule),
    typeof(ProductionWebSharedModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)

)]
[DependsOn(typeof(ZalvotiaIcsThemeHomeModule))]
[DependsOn(typeof(PrefabricationYardWebModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule))]
public class ProductionWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Makes Display names in this assembly, such as the report pages' "ProjectName", resolve
        // through ProductionResource.
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(ProductionResource),
                typeof(ProductionWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        { 
            // Lets MVC find this assembly's pages and view components; the IfNotExists form keeps
            // the assembly from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ProductionWebModule).Assembly); 
        });
   
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new ProductionMenuContributor());
        });
       

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Serves files embedded in this assembly through the virtual file system, so views and
            // scripts embedded alongside the module resolve by path.
            options.FileSets.AddEmbedded<ProductionWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<ProductionWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // validate: true makes AutoMapper check this assembly's maps for configuration errors
            // when they are loaded.
            options.AddMaps<ProductionWebModule>(validate: true);
        });
        
        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
