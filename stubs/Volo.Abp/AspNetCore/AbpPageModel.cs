// Stand-in for ABP's AbpPageModel and AbpViewComponent (Volo.Abp.AspNetCore.Mvc, not served):
// only the members this project calls.
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        private IStringLocalizer _localizer;

        /// <summary>The resource that <see cref="L"/> reads its texts from.</summary>
        protected Type LocalizationResourceType { get; set; }

        public IStringLocalizer L => _localizer ??= HttpContext.RequestServices
            .GetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);

        protected NoContentResult NoContent() => new();

        protected IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpViewComponent : ViewComponent
    {
    }
}
