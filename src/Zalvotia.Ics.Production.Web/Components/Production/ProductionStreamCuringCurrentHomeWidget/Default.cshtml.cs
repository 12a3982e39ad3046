/*
 * Renders the current stream-curing widget, passing only an inline style to the fixed view. The
 * widget attribute lists the shared enum script before the widget's own script and stylesheet. The
 * area service is injected and stored but not called in this component.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringCurrentHomeWidget
{
    [Widget(
        ScriptFiles = new[] {
            "/Pages/Production/Components/enum.js",
            "/Components/Production/ProductionStreamCuringCurrentHomeWidget/Default.cshtml.js"
        },
        StyleFiles = new[] { "/Components/Production/ProductionStreamCuringCurrentHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionStreamCuringCurrentHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionStreamCuringCurrentHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        // Without a style argument the widget gets an 18rem height; no filtering parameters are
        // accepted.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var model = new ProductionStreamCuringCurrentHomeWidgetViewModel()
            {
                Style = style
            };
            return View("~/Components/Production/ProductionStreamCuringCurrentHomeWidget/Default.cshtml", model);
        }
    }
}
