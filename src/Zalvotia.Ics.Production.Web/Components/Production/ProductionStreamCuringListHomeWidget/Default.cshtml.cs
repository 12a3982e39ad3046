/*
 * Renders the stream-curing list widget across all groups, with only an inline style in its model.
 * The attribute loads the shared enum script ahead of the widget script and stylesheet. The
 * injected area service is kept in a field but not used here.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringListHomeWidget
{
    [Widget(
        ScriptFiles = new[] {
            "/Pages/Production/Components/enum.js",
            "/Components/Production/ProductionStreamCuringListHomeWidget/Default.cshtml.js"
        },
        StyleFiles = new[] { "/Components/Production/ProductionStreamCuringListHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionStreamCuringListHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionStreamCuringListHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        // The style defaults to an 18rem height; unlike the per-group list, no group id is taken.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var model = new ProductionStreamCuringListHomeWidgetViewModel()
            {
                Style = style
            };
            return View("~/Components/Production/ProductionStreamCuringListHomeWidget/Default.cshtml", model);
        }
    }
}
