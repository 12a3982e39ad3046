using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.SteelBars.Dtos;

namespace Zalvotia.Ics.Production.SteelBars;

public interface IProductionSteelBarRecordAppService
{
    /// <summary>One record with its component and details; an unknown id fails.</summary>
    Task<ProductionSteelBarRecordDto> GetAsync(Guid id);
}
