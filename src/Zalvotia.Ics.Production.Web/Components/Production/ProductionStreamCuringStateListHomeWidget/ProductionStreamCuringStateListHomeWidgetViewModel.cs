/*
 * Holds only the inline CSS style for the stream-curing state list widget view.
 */
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringStateListHomeWidget
{
    public class ProductionStreamCuringStateListHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
