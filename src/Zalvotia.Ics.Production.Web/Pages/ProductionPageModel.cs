using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production.Web.Pages;

/// <summary>
/// Base for the module's page models: L reads ProductionResource.
/// </summary>
public abstract class ProductionPageModel : AbpPageModel
{
    protected ProductionPageModel()
    {
        LocalizationResourceType = typeof(ProductionResource);
    }
}
