/*
 * Carry a steel-bar record and its per-point details out to the UI. The record mirrors the stored
 * entity field by field, except Component. The object mapper skips Component and the app service
 * fills it separately, so it is null when the component is missing.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Production.Components.Dtos;

namespace Zalvotia.Ics.Production.SteelBars.Dtos;

public class ProductionSteelBarRecordDto
{
    public Guid Id { get; set; }
    public Guid ComponentId { get; set; }
    public ProductionComponentDto Component { get; set; }
    public DateTime RecordTime { get; set; }
    public ProductionSteelBarRecordType RecordType { get; set; }
    public decimal Diameter { get; set; }
    public decimal Thickness { get; set; }
    public int PointCount { get; set; }
    public int PassCount { get; set; }
    public decimal PassRate { get; set; }
    /// <summary>
    /// Starts empty, so a record with no details maps and filters without null checks.
    /// </summary>
    public List<ProductionSteelBarRecordDetailDto> Details { get; set; } = new();
}

public class ProductionSteelBarRecordDetailDto
{
    public ProductionSteelBarRecordDetailDirection Direction { get; set; }
    public int No { get; set; }
    public decimal Diameter { get; set; }
    public decimal Thickness { get; set; }
    public bool IsPass { get; set; }
}
