/*
 * Builds the home-page widget for one component type and renders it with a fixed Razor view. The
 * whole list of component types is fetched from the service. The entry whose Code matches the
 * `type` argument supplies the name that is formatted into the localized title. The model carries
 * the raw type code, that title and an inline CSS style into the view. The widget attribute loads
 * the ECharts helper script alongside the widget's own script and stylesheet.
 */
using Zalvotia.Ics.Production.Components;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Localization;
using Microsoft.Extensions.Localization;
using System.Linq;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalMonthlyCountHomeWidget
{
    [Widget(
        ScriptTypes = new[] { typeof(EchartsHelperScriptContributor) },
        ScriptFiles = new[] { "/Components/Production/ProductionPedestalMonthlyCountHomeWidget/Default.cshtml.js" },
        StyleFiles = new[] { "/Components/Production/ProductionPedestalMonthlyCountHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionPedestalMonthlyCountHomeWidgetViewComponent : AbpViewComponent
    {
        // Localizer for the production resource; indexing it with a key and arguments yields the
        // formatted localized string used as the title.
        private readonly IStringLocalizer<ProductionResource> L;
        private readonly IProductionComponentAppService _service;
        public ProductionPedestalMonthlyCountHomeWidgetViewComponent(IStringLocalizer<ProductionResource> localizer, IProductionComponentAppService service)
        {
            L = localizer;
            _service = service;
        }
        public async Task<IViewComponentResult> InvokeAsync(string type, string style = "height:16rem")
        {
            var types = await _service.GetComponentTypeListAsync();
            // FirstOrDefault gives null when no code matches, and the first entry when several
            // share the code. In the null case the title is formatted with an empty name: type "X"
            // with no match still renders, just without a name in the title.
            var t = types.FirstOrDefault(x=>x.Code == type);
            var model = new ProductionPedestalMonthlyCountHomeWidgetViewModel()
            {
                Type = type,
                TypeName = L["ProductionPedestalMonthlyCountHomeWidgetTitle", t == null ? "" : t.Name],
                Style = style
            };
            // The view is addressed by its full path, so rendering does not depend on the
            // component's conventional view location.
            return View("~/Components/Production/ProductionPedestalMonthlyCountHomeWidget/Default.cshtml", model);
        }
    }
}
