/*
 * Page model that hands the t value to the view through Type and never assigns Filter.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;
using System;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.OutStorage;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// A request without t binds the default, so Type is an empty string, not null.
    /// </summary>
    public virtual async Task OnGetAsync(string t = "")
    {
        Type = t;

        await Task.CompletedTask;
    }
}
