/*
 * Page model that copies the t value into Type for the view and leaves Filter unassigned.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;
using System;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.InStorage;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// When t is absent, the empty-string default is used, so Type is empty rather than null.
    /// </summary>
    public virtual async Task OnGetAsync(string t = "")
    {
        Type = t;

        await Task.CompletedTask;
    }
}
