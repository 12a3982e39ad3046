/*
 * Holds only the inline CSS style applied by the production plan widget view.
 */
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPlanHomeWidget
{
    public class ProductionPlanHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
