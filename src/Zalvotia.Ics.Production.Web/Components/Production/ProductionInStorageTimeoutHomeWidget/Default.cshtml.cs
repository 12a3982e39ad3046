/*
 * Renders the in-storage timeout home widget. InvokeAsync puts the caller's style, "height:18rem"
 * by default, into a view model and returns a fixed Razor view. The Widget attribute loads the
 * shared enum script ahead of the widget's script and stylesheet.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionInStorageTimeoutHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Pages/Production/Components/enum.js", "/Components/Production/ProductionInStorageTimeoutHomeWidget/Default.cshtml.js" }, StyleFiles = new[] { "/Components/Production/ProductionInStorageTimeoutHomeWidget/Default.cshtml.css" })]
    public class ProductionInStorageTimeoutHomeWidgetViewComponent : AbpViewComponent
    {
        // No data is loaded here; the model carries only the style string.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var viewName = "~/Components/Production/ProductionInStorageTimeoutHomeWidget/Default.cshtml";
            var model = new ProductionInStorageTimeoutHomeWidgetViewModel
            {
                Style = style
        };
            return View(viewName, model);
        }
    }
    public class ProductionInStorageTimeoutHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
