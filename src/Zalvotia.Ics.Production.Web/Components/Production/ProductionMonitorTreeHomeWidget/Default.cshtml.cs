/*
 * Renders the monitor tree home widget. A style string goes into a view model for a fixed Razor
 * view. The Widget attribute loads the zTree contributors, the shared tree helper and enum
 * scripts, and the widget's own script and stylesheet.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionMonitorTreeHomeWidget
{
    [Widget(StyleTypes = new[] { typeof(zTreeStyleContributor) }, ScriptTypes = new[] { typeof(zTreeScriptContributor) }, StyleFiles = new[] { "/Components/Production/ProductionMonitorTreeHomeWidget/Default.cshtml.css" }, ScriptFiles = new[] { "/Components/Production/treeHelper.js", "/Pages/Production/Components/enum.js", "/Components/Production/ProductionMonitorTreeHomeWidget/Default.cshtml.js" })]
    public class ProductionMonitorTreeHomeWidgetViewComponent : AbpViewComponent
    {
        // The default height of 52rem is the largest default among these widgets; whatever value
        // is passed is copied as given.
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:52rem")
        {
            var viewName = "~/Components/Production/ProductionMonitorTreeHomeWidget/Default.cshtml";
            var model = new ProductionMonitorTreeHomeWidgetViewModel
            {
                Style = style
        };
            return View(viewName, model);
        }
    }
    public class ProductionMonitorTreeHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
