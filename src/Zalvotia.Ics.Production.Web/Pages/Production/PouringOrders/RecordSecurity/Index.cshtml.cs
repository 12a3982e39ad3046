/*
 * Backs a record security page. Its GET handler finishes at once and sets no page data.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Pages.Production.PouringOrders.RecordSecurity
{
    public class IndexModel : ProductionPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
