/*
 * Model for the pedestal table view: group id, localized title with the group name, and inline
 * style.
 */
using System;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalTableHomeWidget
{
    public class ProductionPedestalTableHomeWidgetViewModel
    {
        public Guid GroupId { get; set; }
        public string Title { get; set; }
        public string Style { get; set; }
    }
}
