/*
 * One stored detail of a steel-bar record, tied to it by RecordId, with a direction, a number and
 * a pass flag.
 */
using System;

namespace Zalvotia.Ics.Production.SteelBars;

public class ProductionSteelBarRecordDetail
{
    public Guid Id { get; set; }
    public Guid RecordId { get; set; }
    public ProductionSteelBarRecordDetailDirection Direction { get; set; }
    public int No { get; set; }
    public decimal Diameter { get; set; }
    public decimal Thickness { get; set; }
    public bool IsPass { get; set; }
}
