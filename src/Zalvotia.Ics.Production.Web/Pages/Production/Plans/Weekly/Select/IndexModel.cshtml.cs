/*
 * Page model that passes the t request value through to Type for the view. Filter is never set.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Weekly.Select;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// Since t has no default, a request without it sets Type to null.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }
}
