/*
 * Renders an in-storage home widget by wrapping a style string in a view model. It returns the
 * Razor view kept under the ProductionInStorageHomeWidget folder, which is also where the listed
 * script and stylesheet live, after the shared chart helper.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionInStorageItemHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/chartHelper.js", "/Components/Production/ProductionInStorageHomeWidget/index.js" }, StyleFiles = new[] { "/Components/Production/ProductionInStorageHomeWidget/style.css" })]
    public class ProductionInStorageHomeWidgetViewComponent : AbpViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:20rem")
        {
            // The path starts from the application root with "~/", so it resolves the same way
            // whatever folder this namespace names.
            var viewName = "~/Components/Production/ProductionInStorageHomeWidget/Default.cshtml";
            var model = new ProductionInStorageHomeWidgetViewModel
            {
                Style = style
            };
            return View(viewName, model);
        }
    }
    public class ProductionInStorageHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
