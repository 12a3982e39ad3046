/*
 * Serves the production order list page. The GET handler does no work and leaves the filter null.
 * The nested filter type holds a code and an optional state, each marked for a small form control
 * and given a localization display key.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder
{
    public class IndexModel : ProductionPageModel
    {

        public ProductionOrderFilterInput ProductionOrderFilter { get; set; }


        public virtual async Task OnGetAsync()
        {

            await Task.CompletedTask;
        }

        public class ProductionOrderFilterInput
        {
            [FormControlSize(AbpFormControlSize.Small)]
            [Display(Name = "ProductionOrderCode")]
            public string Code { get; set; }
            [FormControlSize(AbpFormControlSize.Small)]
            [Display(Name = "ProductionOrderState")]
            public ProductionOrderState? State { get; set; }
        }
    }
}
