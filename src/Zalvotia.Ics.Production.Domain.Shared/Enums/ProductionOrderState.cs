/*
 * Order states, stored and compared as these fixed numbers.
 */
namespace Zalvotia.Ics.Production.Enums;

public enum ProductionOrderState
{
    Created = 0,
    Producing = 1,
    Completed = 2
}
