using System;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Orders.Dtos;

public class ProductionOrderDto
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public DateTime OrderTime { get; set; }
    public ProductionOrderState State { get; set; }
}

public class CreateProductionOrderDto
{
    public string Code { get; set; }
    public DateTime OrderTime { get; set; }
    public ProductionOrderState State { get; set; }
}

public class UpdateProductionOrderDto
{
    public string Code { get; set; }
    public DateTime OrderTime { get; set; }
    public ProductionOrderState State { get; set; }
}

/// <summary>
/// The list filter: Code is matched as a part, State exactly; an empty field sets no condition.
/// </summary>
public class ProductionOrderGetListInput
{
    public string Code { get; set; }
    public ProductionOrderState? State { get; set; }
}
