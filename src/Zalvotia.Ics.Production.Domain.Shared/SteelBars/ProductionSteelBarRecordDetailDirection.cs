/*
 * Detail directions X and Y; the detail modal splits details by these.
 */
namespace Zalvotia.Ics.Production.SteelBars;

public enum ProductionSteelBarRecordDetailDirection
{
    X = 0,
    Y = 1
}
