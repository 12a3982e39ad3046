/*
 * Holds the component list filter that a form binds to: three text boxes and one optional
 * process-step choice, each drawn as a small form control labelled by its Display name.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components;

/// <summary>
/// The component filter shared by the component pages; a page may hide CurrentState by overriding
/// it.
/// </summary>
public class BaseProductionComponentFilterInputViewModel
{
    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ProductionComponentNo")]
    public string No { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ProductionComponentBeamOrder")]
    public string BeamOrder { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ProductionComponentStraddleType")]
    public string StraddleType { get; set; }

    /// <summary>
    /// Nullable, so a form with no step picked binds null and sets no condition, instead of Plan,
    /// the enum's zero value.
    /// </summary>
    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ProductionComponentCurrentState")]
    public virtual ProductionComponentCurrentState? CurrentState { get; set; }
}
