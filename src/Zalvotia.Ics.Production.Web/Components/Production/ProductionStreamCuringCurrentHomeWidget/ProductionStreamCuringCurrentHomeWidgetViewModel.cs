/*
 * Holds only the inline CSS style for the current stream-curing widget view.
 */
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionStreamCuringCurrentHomeWidget
{
    public class ProductionStreamCuringCurrentHomeWidgetViewModel
    {
        public string Style { get; set; }
    }
}
