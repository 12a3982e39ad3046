/*
 * Page model that passes t straight into Type for the view and never assigns Filter.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Monthly;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// With no default on t, a request lacking it leaves Type null.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }
}
