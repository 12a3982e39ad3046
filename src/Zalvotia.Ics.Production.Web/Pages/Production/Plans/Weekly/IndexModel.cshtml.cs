/*
 * Page model that copies the t request value into Type and leaves Filter unassigned.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Weekly;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// t has no default, so Type is null when the request omits it.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }
}
