/*
 * Page model that passes the t request value through to Type and leaves Filter unassigned.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Daily;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// t has no default, so a request without it leaves Type null.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }
}
