// Stand-in for ABP's MVC UI modules (Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared and what it depends on,
// not served): adds MVC with Razor Pages, runs the PreConfigure<IMvcBuilder> actions, takes
// [Display] labels from the resource given by AbpMvcDataAnnotationsLocalizationOptions, and
// registers the localization, virtual file system and navigation stand-ins.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var services = context.Services;
            services.AddLocalization();
            services.AddSingleton<IVirtualFileProvider, VirtualFileProvider>();
            services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
            services.AddTransient<IMenuManager, MenuManager>();

            var dataAnnotations = services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            var mvcBuilder = services.AddMvc()
                .AddViewLocalization()
                .AddDataAnnotationsLocalization(options =>
                {
                    options.DataAnnotationLocalizerProvider = (type, factory) =>
                        dataAnnotations.AssemblyResources.TryGetValue(type.Assembly, out var resource)
                            ? factory.Create(resource)
                            : null;
                });
            services.ExecutePreConfiguredActions(mvcBuilder);
        }
    }
}
