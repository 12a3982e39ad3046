/*
 * Backs a selection page. Its GET handler copies the t query value into Type, which is empty when
 * t is absent, for the view to read.
 */
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.PouringOrders.ProductionPouringOrderRecord.Select
{
    public class IndexModel : ProductionPageModel
    {
        public string Type { get; set; }
        public ProductionComponentFilterInput Filter { get; set; }

        public virtual async Task OnGetAsync(string t = "")
        {
            Type = t;
            await Task.CompletedTask;
        }
    }
}
