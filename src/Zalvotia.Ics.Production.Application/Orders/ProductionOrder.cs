/*
 * Stored production order with a code, an order time and a state.
 */
using System;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Orders;

public class ProductionOrder
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public DateTime OrderTime { get; set; }
    public ProductionOrderState State { get; set; }
}
