/*
 * Renders the pedestal table widget for one pedestal group. The group is loaded by id through the
 * group service, and its name is formatted into a localized title. That title, the group id and an
 * inline style make up the model for the fixed view.
 */
using Zalvotia.Ics.PrefabricationYard.Pedestals;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Localization;
using Microsoft.Extensions.Localization;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalTableHomeWidget
{
    [Widget(
        ScriptFiles = new[] { "/Components/Production/ProductionPedestalTableHomeWidget/Default.cshtml.js" },
        StyleFiles = new[] { "/Components/Production/ProductionPedestalTableHomeWidget/Default.cshtml.css" }
     )]
    public class ProductionPedestalTableHomeWidgetViewComponent : AbpViewComponent
    {
        // Localizer used to format the widget title with the group's name.
        private readonly IStringLocalizer<ProductionResource> L;
        private readonly IPrefabricationYardPedestalGroupAppService _pedestalGroupService;
        public ProductionPedestalTableHomeWidgetViewComponent(IStringLocalizer<ProductionResource> localizer, IPrefabricationYardPedestalGroupAppService pedestalGroupService)
        {
            L = localizer;
            _pedestalGroupService = pedestalGroupService;
        }
        public async Task<IViewComponentResult> InvokeAsync(Guid groupId, string style = "height:18rem")
        {
            // The group lookup is awaited before the model is built, because the title needs
            // pg.Name. A null result would fail at that property access.
            var pg = await _pedestalGroupService.GetAsync(groupId);
            var model = new ProductionPedestalTableHomeWidgetViewModel()
            {
                GroupId =groupId,
                Title = L["ProductionPedestalHomeWidgetTitle", pg.Name],
                Style = style
             };

            return View("~/Components/Production/ProductionPedestalTableHomeWidget/Default.cshtml", model);
        }
    }
}
