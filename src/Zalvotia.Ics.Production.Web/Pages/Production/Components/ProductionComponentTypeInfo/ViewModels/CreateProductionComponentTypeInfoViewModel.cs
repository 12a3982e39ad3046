/*
 * Form model for creating a component type entry. The project, unit project and part project ids
 * are chosen from dropdowns. Each dropdown takes its items from the page property named EmptyItems
 * through the SelectItems attribute. The remaining text fields are plain inputs. Display names are
 * localization keys shared with the edit form, so labels match between the two.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.ObjectExtending;
namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.ProductionComponentTypeInfo.ViewModels
{
    public class CreateProductionComponentTypeInfoViewModel : ProductionComponentTypeInfoExtensibleObjectViewModel
    {
        /// <summary>
        /// The id is a non-nullable Guid, so an unselected dropdown can only bind to Guid.Empty,
        /// never null.
        /// </summary>
        [SelectItems("EmptyItems")]
        [Display(Name = "ProductionComponentProjectId")]
        public Guid ProjectId { get; set; }
        [SelectItems("EmptyItems")]
        [Display(Name = "ProductionComponentUnitProjectId")]
        public Guid UnitProjectId { get; set; }
        [SelectItems("EmptyItems")]
        [Display(Name = "ProductionComponentPartProjectId")]
        public Guid PartProjectId { get; set; }
        [Display(Name = "ProductionComponentBeamOrder")]
        public string BeamOrder { get; set; }
        [Display(Name = "ProductionComponentStraddleType")]
        public string StraddleType { get; set; }
        [Display(Name = "ProductionComponentRemark")]
        public string Remark { get; set; }
    }
}
