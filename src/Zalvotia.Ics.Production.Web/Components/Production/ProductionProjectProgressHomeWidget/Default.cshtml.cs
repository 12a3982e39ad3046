/*
 * View component that renders the project-progress home widget from a fixed view path and passes
 * only a CSS style string through its model.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionProjectProgressHomeWidget
{
    public class ProductionProjectProgressHomeWidgetViewComponent : AbpViewComponent
    {
        /// <summary>
        /// Style defaults to an 18rem height when the caller gives none.
        /// </summary>
        public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem")
        {
            var model = new ProductionProjectProgressHomeWidgetViewModel
            {
                Style = style
            };
            return View("~/Components/Production/ProductionProjectProgressHomeWidget/Default.cshtml", model);
        }
    }

    public class ProductionProjectProgressHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
