/*
 * Page model whose GET handler returns at once without doing any work. Filter has no initializer
 * or binding attribute, so it is still null when the view renders.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Bindings.Select;

public class IndexModel : ProductionPageModel
{
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
