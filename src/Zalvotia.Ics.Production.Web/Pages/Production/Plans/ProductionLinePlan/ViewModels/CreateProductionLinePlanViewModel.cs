/*
 * Holds the three fields of the line plan create form, each with a localization display key.
 * PedestalId may be null. PlanTime is a non-nullable DateTime that stays DateTime.MinValue unless
 * a value is posted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Production.Enums;



namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan.ViewModels
{
    public class CreateProductionLinePlanViewModel
    {
        [Display(Name = "ProductionLinePlanPedestalId")]
        public Guid? PedestalId { get; set; }
        [Display(Name = "ProductionLinePlanPlanTime")]
        public DateTime PlanTime { get; set; }
        [Display(Name = "ProductionLinePlanComponentIdArr")]
        public string ComponentIdArr { get; set; }

    }
}
