/*
 * Renders the stream-curing list widget for one pedestal group. The view component only copies the
 * group id and an inline style into the model, then returns the fixed view. The widget attribute
 * lists the shared enum script ahead of the widget's own script and stylesheet. The injected area
 * service is stored but not called here.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalStreamCuringListHomeWidget
{
    [Widget(
        ScriptFiles = new[] {
            "/Pages/Production/Components/enum.js",
            "/Components/Production/ProductionPedestalStreamCuringListHomeWidget/Default.cshtml.js"
        },
        StyleFiles = new[] { "/Components/Production/ProductionPedestalStreamCuringListHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionPedestalStreamCuringListHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionPedestalStreamCuringListHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        // groupId is passed through unchecked; Guid.Empty reaches the view unchanged. The style
        // defaults to an 18rem height when the caller gives none.
        public async Task<IViewComponentResult> InvokeAsync(Guid groupId, string style = "height:18rem")
        {
            var model = new ProductionPedestalStreamCuringListHomeWidgetViewModel()
            {
                GroupId = groupId,
                Style = style
            };
            return View("~/Components/Production/ProductionPedestalStreamCuringListHomeWidget/Default.cshtml", model);
        }
    }
}
