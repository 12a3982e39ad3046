/*
 * Holds two optional text values, No and StraddleType. Both are drawn as small ABP form controls
 * labelled by their Display name keys.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProjectCount
{
    public class ProductionComponentFilterInput
    {
        /// <summary>
        /// Accepts any text, or null when the field is empty.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentNo")]
        public string? No { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentStraddleType")]
        public string? StraddleType { get; set; }
    }
}
