/*
 * Marker type naming the module's localization resource.
 */
namespace Zalvotia.Ics.Production.Localization;

public class ProductionResource
{
}
