/*
 * Renders the production binding home widget. InvokeAsync copies its optional style and count
 * arguments into a view model and hands it to a fixed Razor view. The Widget attribute names the
 * shared chart and enum scripts, the widget script and the stylesheet to load with it.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionBindingHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/chartHelper.js", "/Pages/Production/Components/enum.js", "/Components/Production/ProductionBindingHomeWidget/index.js" }, StyleFiles = new[] { "/Components/Production/ProductionBindingHomeWidget/style.css" })]
    public class ProductionBindingHomeWidgetViewComponent : AbpViewComponent
    {
        // Both arguments pass through to the model unchanged; neither value is checked or clamped,
        // so a zero or negative count reaches the view as given.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:20rem", int count = 3)
        {
            var viewName = "~/Components/Production/ProductionBindingHomeWidget/Default.cshtml";
            var model = new ProductionBindingHomeWidgetViewModel
            {
                Style = style,
                Count = count
            };
            return View(viewName, model);
        }
    }
    public class ProductionBindingHomeWidgetViewModel
    {
        public string Style { get; set; }
        public int Count { get; set; }
    }
}
