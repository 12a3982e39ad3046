/*
 * Renders a pedestal count home widget for one type. InvokeAsync copies the type key, its display
 * name and an inline style into a view model for a fixed Razor view. The Widget attribute loads
 * the shared chart helper before the widget's script and stylesheet.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalCountHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/chartHelper.js", "/Components/Production/ProductionPedestalCountHomeWidget/index.js" }, StyleFiles = new[] { "/Components/Production/ProductionPedestalCountHomeWidget/style.css" })]
    public class ProductionPedestalCountHomeWidgetViewComponent : AbpViewComponent
    {
        // Every caller must give type and typeName, while style defaults to "height:16rem"; no
        // value is checked.
        public async Task<IViewComponentResult> InvokeAsync(string type, string typeName, string style = "height:16rem")
        {
            var viewName = "~/Components/Production/ProductionPedestalCountHomeWidget/Default.cshtml";
            var model = new ProductionPedestalCountHomeWidgetViewModel
            {
                Type = type,
                TypeName = typeName,
                Style = style
            };
            return View(viewName, model);
        }
    }

    public class ProductionPedestalCountHomeWidgetViewModel
    {
        public string Type { get; set; }
        public string TypeName { get; set; }
        public string Style { get; set; }
    }

}
