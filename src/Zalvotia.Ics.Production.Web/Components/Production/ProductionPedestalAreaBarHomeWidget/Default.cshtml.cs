/*
 * Renders a bar chart home widget for one pedestal area. The area service is injected through the
 * constructor and kept in a field. InvokeAsync looks up the area by id, takes its name as the
 * title, and passes the id, title and style to a fixed Razor view. The Widget attribute loads the
 * Echarts helper contributor, a pie helper script and the widget's own files.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalAreaBarHomeWidget
{
    [Widget(ScriptFiles = new[] {"/Components/Production/pieHelper.js", "/Components/Production/ProductionPedestalAreaBarHomeWidget/Default.cshtml.js" }, ScriptTypes = new[] { typeof(EchartsHelperScriptContributor) }, StyleFiles = new[] { "/Components/Production/treeHelper.css", "/Components/Production/ProductionPedestalAreaBarHomeWidget/Default.cshtml.css" })]
    public class ProductionPedestalAreaBarHomeWidgetViewComponent : AbpViewComponent
    {
        // Set once by dependency injection and read on each invocation.
        private readonly IPrefabricationYardPedestalAreaAppService _service;
        public ProductionPedestalAreaBarHomeWidgetViewComponent(IPrefabricationYardPedestalAreaAppService service)
        {
            _service = service;
        }
        public async System.Threading.Tasks.Task<IViewComponentResult> InvokeAsync(Guid areaId, string style = "height:18rem")
        {
            // The lookup is awaited before the model is built, and only Name is read from the
            // result.
            var area = await _service.GetAsync(areaId);
            var viewName = "~/Components/Production/ProductionPedestalAreaBarHomeWidget/Default.cshtml";
            var model = new ProductionPedestalAreaBarHomeWidgetViewModel
            {
                AreaId = areaId,
                Title = area.Name,
                Style = style
            };
            return View(viewName, model);
        }
    }
    public class ProductionPedestalAreaBarHomeWidgetViewModel
    {
        public Guid AreaId { get; set; }
        public string Title { get; set; }
        public string Style { get; set; }
    }
}
