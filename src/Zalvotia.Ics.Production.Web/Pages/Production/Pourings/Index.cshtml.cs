/*
 * Backs the pourings page and exposes a component filter for the view. The GET handler does no
 * work and leaves the filter unset.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Pourings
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
