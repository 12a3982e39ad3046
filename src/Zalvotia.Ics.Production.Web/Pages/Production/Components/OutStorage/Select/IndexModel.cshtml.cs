/*
 * Page model that keeps the t request value in Type for the view. Filter has no initializer and
 * stays null.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.OutStorage.Select;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// When t is missing from the request, the empty-string default applies, so Type is never null
    /// from this path.
    /// </summary>
    public virtual async Task OnGetAsync(string t = "")
    {
        Type = t;

        await Task.CompletedTask;
    }
}
