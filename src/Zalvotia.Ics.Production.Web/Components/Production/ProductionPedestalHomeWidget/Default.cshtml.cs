/*
 * Renders a home widget for one pedestal group. The constructor receives a string localizer and
 * the group service. InvokeAsync fetches the group by id, formats a localized title around the
 * group's name, and passes the id, title and style to a fixed Razor view. The Widget attribute
 * loads the shared chart helper and the widget's own script and stylesheet.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Zalvotia.Ics.Production.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalHomeWidget
{
    /// <summary>
    /// StyleFiles is written as a collection expression, which yields the same string array as the
    /// new[] form.
    /// </summary>
    [Widget(ScriptFiles = new[] { "/Components/Production/chartHelper.js", "/Components/Production/ProductionPedestalHomeWidget/Default.cshtml.js" }, StyleFiles = ["/Components/Production/ProductionPedestalHomeWidget/Default.cshtml.css"])]
    public class ProductionPedestalHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly IStringLocalizer<ProductionResource> L;
        private readonly IPrefabricationYardPedestalGroupAppService _pedestalGroupService;
        public ProductionPedestalHomeWidgetViewComponent(IStringLocalizer<ProductionResource> localizer, IPrefabricationYardPedestalGroupAppService pedestalGroupService)
        {
            L = localizer;
            _pedestalGroupService = pedestalGroupService;
        }

        public async Task<IViewComponentResult> InvokeAsync(Guid groupId, string style = "height:18rem")
        {
            var group = await _pedestalGroupService.GetAsync(groupId);
            var viewName = "~/Components/Production/ProductionPedestalHomeWidget/Default.cshtml";
            var model = new ProductionPedestalHomeWidgetViewModel
            {
                GroupId = groupId,
                Title = L["ProductionPedestalHomeWidgetTitle", group.Name],
                Style = style
        };
            return View(viewName, model);
        }
    }


    public class ProductionPedestalHomeWidgetViewModel
    {
        public Guid GroupId { get; set; }
        public string Title { get; set; }
        public string Style { get; set; }
    }
}
