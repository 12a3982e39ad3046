/*
 * Carries the pedestal group id and an inline style from the view component to its view.
 */
using System;
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalStreamCuringListHomeWidget
{
    public class ProductionPedestalStreamCuringListHomeWidgetViewModel
    {
        public string Style { get; set; }
        public Guid GroupId { get; set; }
    }
}
