/*
 * Serves the production line plan list page. Its GET handler only awaits a completed task and
 * leaves the filter null. The filter type is declared at namespace level rather than nested. It
 * offers a pedestal Id, a plan time and a component-id string, and each of these can hold no
 * value.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using System.Threading.Tasks;

using Zalvotia.Ics.Production.Plans;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan
{
    public class IndexModel : ProductionPageModel
    {

        public ProductionLinePlanFilterInput ProductionLinePlanFilter { get; set; }


        public virtual async Task OnGetAsync()
        {

            await Task.CompletedTask;
        }
    }

    /// <summary>
    /// Each property uses the same display key as the matching field in the create and edit view
    /// models.
    /// </summary>
    public class ProductionLinePlanFilterInput
    {
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionLinePlanPedestalId")]
        public Guid? PedestalId { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionLinePlanPlanTime")]
        public DateTime? PlanTime { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionLinePlanComponentIdArr")]
        public string ComponentIdArr { get; set; }
    }
}
