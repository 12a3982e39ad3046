/*
 * Carries three optional text values from a form. ABP tag helpers draw each one as a small
 * control, labelled by its Display name key.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Bindings
{
    public class ProductionComponentFilterInput
    {
        /// <summary>
        /// Stays null when the field is left blank.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentNo")]
        public string? No { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentBeamOrder")]
        public string? BeamOrder { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentStraddleType")]
        public string? StraddleType { get; set; }
    }
}
