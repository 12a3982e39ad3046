/*
 * Page model that copies t into Type and nests its own two-field filter view model.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.Monthly.Select;

public class IndexModel : ProductionPageModel
{
    public string Type { get; set; }
    public BaseProductionComponentFilterInputViewModel Filter { get; set; }

    /// <summary>
    /// A request without t leaves Type null.
    /// </summary>
    public virtual async Task OnGetAsync(string t)
    {
        Type = t;

        await Task.CompletedTask;
    }

    /// <summary>
    /// Within IndexModel this nested name hides the imported one, so Filter is typed by this class
    /// rather than the Components version.
    /// </summary>
    public class BaseProductionComponentFilterInputViewModel
    {
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentStraddleType")]
        public virtual string StraddleType { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "ProductionComponentBeamOrder")]
        public virtual string BeamOrder { get; set; }
    }
}
