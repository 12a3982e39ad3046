using System;

namespace Zalvotia.Ics.Production.Plans.Dtos;

public class ProductionLinePlanDto
{
    public Guid Id { get; set; }
    public Guid? PedestalId { get; set; }
    public DateTime PlanTime { get; set; }
    public string ComponentIdArr { get; set; }
}

public class CreateProductionLinePlanDto
{
    public Guid? PedestalId { get; set; }
    public DateTime PlanTime { get; set; }
    public string ComponentIdArr { get; set; }
}

public class UpdateProductionLinePlanDto
{
    public Guid? PedestalId { get; set; }
    public DateTime PlanTime { get; set; }
    public string ComponentIdArr { get; set; }
}

/// <summary>
/// The list filter: PedestalId exactly, PlanTime by its day, ComponentIdArr as a part; an empty
/// field sets no condition.
/// </summary>
public class ProductionLinePlanGetListInput
{
    public Guid? PedestalId { get; set; }
    public DateTime? PlanTime { get; set; }
    public string ComponentIdArr { get; set; }
}
