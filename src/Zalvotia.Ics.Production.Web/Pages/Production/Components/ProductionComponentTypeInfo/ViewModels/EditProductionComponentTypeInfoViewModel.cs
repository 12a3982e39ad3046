/*
 * Form model for editing a component type entry. The three project levels appear as read-only
 * names rather than selectable ids, so they cannot be changed here. Their labels reuse the id keys
 * from the create form. Beam order, straddle type and remark stay editable.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.ObjectExtending;
namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.ProductionComponentTypeInfo.ViewModels
{
    public class EditProductionComponentTypeInfoViewModel : ProductionComponentTypeInfoExtensibleObjectViewModel
    {
        /// <summary>
        /// Shown under the same label as the create form's project id, but holding a name for
        /// display only.
        /// </summary>
        [ReadOnlyInput]
        [Display(Name = "ProductionComponentProjectId")]
        public string ProjectName { get; set; }
        [ReadOnlyInput]
        [Display(Name = "ProductionComponentUnitProjectId")]
        public string UnitProjectName { get; set; }
        [ReadOnlyInput]
        [Display(Name = "ProductionComponentPartProjectId")]
        public string PartProjectName { get; set; }
        [Display(Name = "ProductionComponentBeamOrder")]
        public string BeamOrder { get; set; }
        [Display(Name = "ProductionComponentStraddleType")]
        public string StraddleType { get; set; }
        [Display(Name = "ProductionComponentRemark")]
        public string Remark { get; set; }
    }
}
