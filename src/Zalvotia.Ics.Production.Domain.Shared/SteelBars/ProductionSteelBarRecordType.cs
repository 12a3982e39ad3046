/*
 * Record types Binding and Framework, stored as these fixed numbers.
 */
namespace Zalvotia.Ics.Production.SteelBars;

public enum ProductionSteelBarRecordType
{
    Binding = 0,
    Framework = 1
}
