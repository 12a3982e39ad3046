/*
 * Holds only the inline CSS style for the stream-curing list widget view.
 */
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringListHomeWidget
{
    public class ProductionStreamCuringListHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
