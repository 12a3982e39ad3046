/*
 * Backs a spray curing selection page that exposes a component filter. The GET handler returns at
 * once without assigning it.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.SprayCurings.Select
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
