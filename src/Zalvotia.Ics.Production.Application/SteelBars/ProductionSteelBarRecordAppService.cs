/*
 * Loads one steel-bar record with its details and attaches its component, all mapped to DTOs. The
 * record and the component come from two separate queries, because the record holds only
 * ComponentId and no navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.SteelBars.Dtos;

namespace Zalvotia.Ics.Production.SteelBars;

public class ProductionSteelBarRecordAppService : IProductionSteelBarRecordAppService, ITransientDependency
{
    private readonly ProductionDbContext _db;
    private readonly IObjectMapper _mapper;

    public ProductionSteelBarRecordAppService(ProductionDbContext db, IObjectMapper mapper)
    {
        _db = db;
        _mapper = mapper;
    }

    public async Task<ProductionSteelBarRecordDto> GetAsync(Guid id)
    {
        // A filtered Include loads Details sorted by No; an unknown id throws
        // KeyNotFoundException.
        var record = await _db.ProductionSteelBarRecords.Include(x => x.Details.OrderBy(d => d.No)).FirstOrDefaultAsync(x => x.Id == id)
                     ?? throw new KeyNotFoundException($"There is no steel-bar record with id {id}.");
        var dto = _mapper.Map<ProductionSteelBarRecord, ProductionSteelBarRecordDto>(record);
        var component = await _db.ProductionComponents.FindAsync(record.ComponentId);
        // A missing component leaves Component null instead of failing, so callers must check it.
        dto.Component = component == null ? null : _mapper.Map<ProductionComponent, ProductionComponentDto>(component);
        return dto;
    }
}
