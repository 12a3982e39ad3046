/*
 * Reads components and component types straight from the EF Core context and maps them to DTOs.
 * The list query starts from the whole table and adds one Where for each filter that is supplied.
 * Filters therefore combine with AND, and an empty input returns every component.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production.Components;

public class ProductionComponentAppService : IProductionComponentAppService, ITransientDependency
{
    private readonly ProductionDbContext _db;
    private readonly IObjectMapper _mapper;

    public ProductionComponentAppService(ProductionDbContext db, IObjectMapper mapper)
    {
        _db = db;
        _mapper = mapper;
    }

    public async Task<List<ProductionComponentTypeDto>> GetComponentTypeListAsync()
    {
        var types = await _db.ProductionComponentTypes.OrderBy(x => x.Code).ToListAsync();
        return _mapper.Map<List<ProductionComponentType>, List<ProductionComponentTypeDto>>(types);
    }

    public async Task<ListResultDto<ProductionComponentDto>> GetListAsync(ProductionComponentGetListInput input)
    {
        var query = _db.ProductionComponents.AsQueryable();
        // Null and empty strings both skip the filter. Type must match TypeCode exactly, while No,
        // BeamOrder and StraddleType match as substrings: an input No of "12" matches "A12" and
        // "120".
        if (!string.IsNullOrEmpty(input.Type))
        {
            query = query.Where(x => x.TypeCode == input.Type);
        }
        if (!string.IsNullOrEmpty(input.No))
        {
            query = query.Where(x => x.No.Contains(input.No));
        }
        if (!string.IsNullOrEmpty(input.BeamOrder))
        {
            query = query.Where(x => x.BeamOrder.Contains(input.BeamOrder));
        }
        if (!string.IsNullOrEmpty(input.StraddleType))
        {
            query = query.Where(x => x.StraddleType.Contains(input.StraddleType));
        }
        // Only a state with a value filters; null keeps every state.
        if (input.CurrentState.HasValue)
        {
            query = query.Where(x => x.CurrentState == input.CurrentState);
        }
        // Sorted by No as a string, so "10" comes before "9".
        var items = await query.OrderBy(x => x.No).ToListAsync();
        return new ListResultDto<ProductionComponentDto>(_mapper.Map<List<ProductionComponent>, List<ProductionComponentDto>>(items));
    }
}
