/*
 * Renders an in-storage home widget for one type. InvokeAsync copies the type key, its display
 * name, an inline style and a colour into a view model for a fixed Razor view. The Widget
 * attribute adds the Echarts helper contributor to the widget's script and stylesheet.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionInStorageTypeHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/ProductionInStorageTypeHomeWidget/Default.cshtml.js" },ScriptTypes = new[] { typeof(EchartsHelperScriptContributor) }, StyleFiles = new[] { "/Components/Production/ProductionInStorageTypeHomeWidget/Default.cshtml.css" })]
    public class ProductionInStorageTypeHomeWidgetViewComponent : AbpViewComponent
    {
        // type and typeName have no defaults, so every caller must supply them, while style and
        // color fall back to "height:16rem" and "#ff0000". None of the four values is validated
        // before it reaches the view.
        public async Task<IViewComponentResult> InvokeAsync(string type, string typeName, string style = "height:16rem", string color= "#ff0000")
        {
            var viewName = "~/Components/Production/ProductionInStorageTypeHomeWidget/Default.cshtml";
            var model = new ProductionInStorageTypeHomeWidgetViewModel
            {
                Type = type,
                TypeName = typeName,
                Style = style,
                Color= color
            };
            return View(viewName, model);
        }
    }

    public class ProductionInStorageTypeHomeWidgetViewModel
    {
        public string Type { get; set; }
        public string TypeName { get; set; }
        public string Style { get; set; }
        public string Color { get; set; }
    }
}
