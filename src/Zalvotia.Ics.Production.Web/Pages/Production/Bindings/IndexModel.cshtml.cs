/*
 * Page model whose GET handler does nothing. Filter has no initializer and no binding attribute,
 * so it stays null.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Bindings;

public class IndexModel : ProductionPageModel
{
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
