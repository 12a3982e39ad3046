/*
 * Page model whose GET handler does no work. Filter has no initializer or binding attribute and
 * stays null.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Frameworks;

public class IndexModel : ProductionPageModel
{
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
