/*
 * Stored component row; the component list filters it by type code, number, beam order, straddle
 * type and current state.
 */
using System;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Components;

public class ProductionComponent
{
    public Guid Id { get; set; }
    public string ProjectName { get; set; }
    public string No { get; set; }
    public string BeamOrder { get; set; }
    public string StraddleType { get; set; }
    public string TypeCode { get; set; }
    public ProductionComponentCurrentState CurrentState { get; set; }
}
