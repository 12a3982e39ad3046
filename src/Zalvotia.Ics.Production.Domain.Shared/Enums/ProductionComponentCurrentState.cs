namespace Zalvotia.Ics.Production.Enums;

/// <summary>
/// The process step a component has reached, in the order of the module's pages.
/// </summary>
public enum ProductionComponentCurrentState
{
    Plan = 0,
    Binding = 1,
    Framework = 2,
    Pouring = 3,
    SprayCuring = 4,
    InStorage = 5,
    OutStorage = 6
}
