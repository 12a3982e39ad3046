/*
 * Backs a pourings selection page whose GET handler creates a fresh component filter.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Pourings.Select
{
    public class IndexModel : ProductionPageModel
    {
        public BaseProductionComponentFilterInputViewModel Filter { get; set; }

        public virtual async Task OnGetAsync()
        {
            // Creating the filter here gives the view a default-valued instance instead of null.
            Filter = new BaseProductionComponentFilterInputViewModel();
            await Task.CompletedTask;
        }
    }
}
