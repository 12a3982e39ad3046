/*
 * Renders the in-storage count home widget. InvokeAsync wraps the style argument in a view model
 * for a fixed Razor view. The Widget attribute adds the Echarts helper contributor beside the
 * widget's own script and stylesheet.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionInStorageCountHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/ProductionInStorageCountHomeWidget/Default.cshtml.js" }, ScriptTypes = new[] { typeof(EchartsHelperScriptContributor) }, StyleFiles = new[] { "/Components/Production/ProductionInStorageCountHomeWidget/Default.cshtml.css" })]
    public class ProductionInStorageCountHomeWidgetViewComponent : AbpViewComponent
    {
        // Nothing is fetched here; the method only builds the model, copying the style string
        // unchanged, for example "height:14rem" when the caller omits it.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:14rem")
        {
            var viewName = "~/Components/Production/ProductionInStorageCountHomeWidget/Default.cshtml";
            var model = new ProductionInStorageCountHomeWidgetViewModel
            {
                Style = style
            };
            return View(viewName, model);
        }
    }

    public class ProductionInStorageCountHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
