/*
 * Data handed from the monthly-count view component to its view: type code, localized title and
 * inline style.
 */
namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalMonthlyCountHomeWidget
{
    public class ProductionPedestalMonthlyCountHomeWidgetViewModel
    {

        public string Type { get; set; }
        public string TypeName { get; set; }
        public string Style { get; set; }
    }
}
