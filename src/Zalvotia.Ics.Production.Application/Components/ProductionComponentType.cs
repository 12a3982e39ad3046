/*
 * Stored component type; the type list returns these ordered by Code.
 */
using System;

namespace Zalvotia.Ics.Production.Components;

public class ProductionComponentType
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
}
