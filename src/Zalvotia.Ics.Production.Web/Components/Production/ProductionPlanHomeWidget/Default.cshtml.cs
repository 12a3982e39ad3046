/*
 * Renders the production plan widget with only an inline style in its model. No services are
 * injected or called here. The attribute loads the ECharts helper script along with the widget's
 * own script and stylesheet.
 */
using System.Threading.Tasks;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPlanHomeWidget
{
    [Widget(
        ScriptFiles = new[] { "/Components/Production/ProductionPlanHomeWidget/Default.cshtml.js" },
        StyleFiles = new[] { "/Components/Production/ProductionPlanHomeWidget/Default.cshtml.css" },
        ScriptTypes = new[] { typeof(EchartsHelperScriptContributor) }
     )]
    public class ProductionPlanHomeWidgetViewComponent : AbpViewComponent
    {
        // The style defaults to an 18rem height; nothing else is passed to the view.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var model = new ProductionPlanHomeWidgetViewModel()
            {
                Style = style
            };
            return View("~/Components/Production/ProductionPlanHomeWidget/Default.cshtml", model);
        }
    }
}
