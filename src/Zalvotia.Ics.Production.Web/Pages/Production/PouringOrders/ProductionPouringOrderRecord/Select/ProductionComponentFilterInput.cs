/*
 * Filter input model with three string fields, each shown as a small ABP form control labelled
 * through its Display name. It holds data and has no behavior.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.Production.Web.Pages.Production.PouringOrders.ProductionPouringOrderRecord.Select
{
    public class ProductionComponentFilterInput
    {
        /// <summary>
        /// None of the fields has a Required or length attribute, so any of them may arrive null or
        /// empty.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentNo")]
        public string No { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentBeamOrder")]
        public string BeamOrder { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentStraddleType")]
        public string StraddleType { get; set; }
    }
}
