/*
 * Renders the stream-curing state list widget, passing only an inline style to the fixed view. The
 * shared enum script is listed before the widget's own script and stylesheet. The area service is
 * injected and stored without being called here.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringStateListHomeWidget
{
    [Widget(
        ScriptFiles = new[] {
            "/Pages/Production/Components/enum.js",
            "/Components/Production/ProductionStreamCuringStateListHomeWidget/Default.cshtml.js"
        },
        StyleFiles = new[] { "/Components/Production/ProductionStreamCuringStateListHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionStreamCuringStateListHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionStreamCuringStateListHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        // The style defaults to an 18rem height when none is supplied.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var model = new ProductionStreamCuringStateListHomeWidgetViewModel()
            {
                Style = style
            };
            return View("~/Components/Production/ProductionStreamCuringStateListHomeWidget/Default.cshtml", model);
        }
    }
}
