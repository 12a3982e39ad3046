/*
 * Backs the spray curing page and gives the view a component filter property. The GET handler
 * completes immediately without setting it.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.SprayCurings
{
    public class IndexModel : ProductionPageModel
    {
        public BaseProductionComponentFilterInputViewModel Filter { get; set; }
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
