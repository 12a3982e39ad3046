/*
 * Stored line plan: an optional pedestal, a plan time and the ComponentIdArr text.
 */
using System;

namespace Zalvotia.Ics.Production.Plans;

public class ProductionLinePlan
{
    public Guid Id { get; set; }
    public Guid? PedestalId { get; set; }
    public DateTime PlanTime { get; set; }
    public string ComponentIdArr { get; set; }
}
