/*
 * Renders a list home widget for one pedestal area. The injected area service resolves the id
 * given to InvokeAsync, and the area's name becomes the title in a view model. The model also
 * carries the id and an inline style for a fixed Razor view. The Widget attribute adds only the
 * widget's own script and stylesheet.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalAreaListHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/Production/ProductionPedestalAreaListHomeWidget/Default.cshtml.js" }, StyleFiles = new[] { "/Components/Production/ProductionPedestalAreaListHomeWidget/Default.cshtml.css" })]
    public class ProductionPedestalAreaListHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionPedestalAreaListHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        public async Task<IViewComponentResult> InvokeAsync(Guid areaId, string style = "height:18rem")
        {
            // Only Name is used from the fetched area; the id itself is forwarded unchanged, so
            // the view receives the same key the caller passed.
            var area = await _service.GetAsync(areaId);
            var viewName = "~/Components/Production/ProductionPedestalAreaListHomeWidget/Default.cshtml";
            var model = new ProductionPedestalAreaListHomeWidgetViewModel
            {
                AreaId = areaId,
                Title = area.Name,
                Style = style
            };
            return View(viewName, model);
        }
    }

    public class ProductionPedestalAreaListHomeWidgetViewModel
    {
        public Guid AreaId { get; set; }
        public string Title { get; set; }
        public string Style { get; set; }
    }
}
