/*
 * Renders the component tree home widget by passing an inline style string to a fixed Razor view.
 * The Widget attribute pulls in the zTree style and script contributors, the shared tree helper
 * files and the enum script. The widget's own script is listed after all of them.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionComponentTreeHomeWidget
{
    [Widget(StyleTypes = new[] { typeof(zTreeStyleContributor) }, ScriptTypes = new[] { typeof(zTreeScriptContributor) }, StyleFiles = new[] { "/Components/Production/treeHelper.css", "/Components/Production/ProductionComponentTreeHomeWidget/Default.cshtml.css" }, ScriptFiles = new[] { "/Components/Production/treeHelper.js", "/Pages/Production/Components/enum.js", "/Components/Production/ProductionComponentTreeHomeWidget/Default.cshtml.js" })]
    public class ProductionComponentTreeHomeWidgetViewComponent : AbpViewComponent
    {

        // The default style is a single CSS declaration held in one string, and it is copied into
        // the model as is.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:28rem")
        {
            var viewName = "~/Components/Production/ProductionComponentTreeHomeWidget/Default.cshtml";
            var model = new ProductionComponentTreeHomeWidgetViewModel
            {
                Style = style
            };
            return View(viewName, model);
        }
    }

    public class ProductionComponentTreeHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
