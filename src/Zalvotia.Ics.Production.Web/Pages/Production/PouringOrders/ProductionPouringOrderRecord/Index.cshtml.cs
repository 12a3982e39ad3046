/*
 * Supplies the model for a pouring order record list page. The GET handler does no work, and the
 * view reads a filter made of a name field and a code field.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.PouringOrders.ProductionPouringOrderRecord
{
    public class IndexModel : ProductionPageModel
    {
        public ProductionPouringOrderRecordFilterInput Filter { get; set; }

        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }

    public class ProductionPouringOrderRecordFilterInput
    {
        /// <summary>
        /// Both filter fields are marked Small, so the ABP form tag helpers render compact inputs
        /// labelled with their Display names.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionPouringOrderRecordName")]
        public string Name { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionPouringOrderRecordCode")]
        public string Code { get; set; }
    }
}
