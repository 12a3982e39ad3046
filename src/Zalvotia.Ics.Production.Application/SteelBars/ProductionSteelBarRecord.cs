/*
 * Stored steel-bar record whose Details are linked by RecordId, as the context configures. Details
 * starts empty, and EF Core fills it only when a query includes it.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Production.SteelBars;

public class ProductionSteelBarRecord
{
    public Guid Id { get; set; }
    public Guid ComponentId { get; set; }
    public DateTime RecordTime { get; set; }
    public ProductionSteelBarRecordType RecordType { get; set; }
    public decimal Diameter { get; set; }
    public decimal Thickness { get; set; }
    public int PointCount { get; set; }
    public int PassCount { get; set; }
    public decimal PassRate { get; set; }
    public List<ProductionSteelBarRecordDetail> Details { get; set; } = new();
}
