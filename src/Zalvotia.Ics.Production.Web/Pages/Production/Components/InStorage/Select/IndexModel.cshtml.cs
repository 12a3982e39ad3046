/*
 * Page model that stores the t request value in Type for the view. Filter is never assigned, so it
 * stays null.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.InStorage.Select;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// If t is not supplied, Type gets the empty-string default instead of null.
    /// </summary>
    public virtual async Task OnGetAsync(string t = "")
    {
        Type = t;

        await Task.CompletedTask;
    }
}
