using System;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Components.Dtos;

public class ProductionComponentDto
{
    public Guid Id { get; set; }
    public string ProjectName { get; set; }
    public string No { get; set; }
    public string BeamOrder { get; set; }
    public string StraddleType { get; set; }
    public string TypeCode { get; set; }
    public ProductionComponentCurrentState CurrentState { get; set; }
}

public class ProductionComponentTypeDto
{
    public string Code { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// The list filter: Type (the type code) and CurrentState exactly, the text fields as a part; an
/// empty field sets no condition.
/// </summary>
public class ProductionComponentGetListInput
{
    public string Type { get; set; }
    public string No { get; set; }
    public string BeamOrder { get; set; }
    public string StraddleType { get; set; }
    public ProductionComponentCurrentState? CurrentState { get; set; }
}
