/*
 * Page model that copies the t request value into Type for the view. Filter is never set.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Daily.Select;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// Because t has no default value, a request missing t makes Type null.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }
}
