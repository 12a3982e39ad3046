/*
 * Reads and writes production line plans through the EF Core context and maps them to DTOs. List
 * filters combine with AND and are skipped when not given. Get and Update find the plan through
 * FindAsync, which throws KeyNotFoundException when the plan is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Plans.Dtos;

namespace Zalvotia.Ics.Production.Plans;

public class ProductionLinePlanAppService : IProductionLinePlanAppService, ITransientDependency
{
    private readonly ProductionDbContext _db;
    private readonly IObjectMapper _mapper;

    public ProductionLinePlanAppService(ProductionDbContext db, IObjectMapper mapper)
    {
        _db = db;
        _mapper = mapper;
    }

    public async Task<ProductionLinePlanDto> GetAsync(Guid id)
    {
        return _mapper.Map<ProductionLinePlan, ProductionLinePlanDto>(await FindAsync(id));
    }

    public async Task<ListResultDto<ProductionLinePlanDto>> GetListAsync(ProductionLinePlanGetListInput input)
    {
        var query = _db.ProductionLinePlans.AsQueryable();
        if (input.PedestalId.HasValue)
        {
            // A null PedestalId skips this filter, so plans with no pedestal can't be selected on
            // their own here.
            query = query.Where(x => x.PedestalId == input.PedestalId);
        }
        if (input.PlanTime.HasValue)
        {
            // The filter covers the whole calendar day of the input and ignores its time. An input
            // at 15:30 on some day keeps plans from 00:00 that day up to, but not including, 00:00
            // the next day.
            var day = input.PlanTime.Value.Date;
            var next = day.AddDays(1);
            query = query.Where(x => x.PlanTime >= day && x.PlanTime < next);
        }
        if (!string.IsNullOrEmpty(input.ComponentIdArr))
        {
            // Plain substring match on the stored ComponentIdArr text, so any fragment of that
            // text is enough to match.
            query = query.Where(x => x.ComponentIdArr.Contains(input.ComponentIdArr));
        }
        // Latest plan time first.
        var items = await query.OrderByDescending(x => x.PlanTime).ToListAsync();
        return new ListResultDto<ProductionLinePlanDto>(_mapper.Map<List<ProductionLinePlan>, List<ProductionLinePlanDto>>(items));
    }

    public async Task<ProductionLinePlanDto> CreateAsync(CreateProductionLinePlanDto input)
    {
        // Id is set here, not by the database; ComponentIdArr is stored exactly as given.
        var plan = new ProductionLinePlan
        {
            Id = Guid.NewGuid(),
            PedestalId = input.PedestalId,
            PlanTime = input.PlanTime,
            ComponentIdArr = input.ComponentIdArr
        };
        _db.ProductionLinePlans.Add(plan);
        await _db.SaveChangesAsync();
        return _mapper.Map<ProductionLinePlan, ProductionLinePlanDto>(plan);
    }

    public async Task<ProductionLinePlanDto> UpdateAsync(Guid id, UpdateProductionLinePlanDto input)
    {
        var plan = await FindAsync(id);
        // All three fields are replaced, so a null PedestalId in the input clears the pedestal.
        plan.PedestalId = input.PedestalId;
        plan.PlanTime = input.PlanTime;
        plan.ComponentIdArr = input.ComponentIdArr;
        await _db.SaveChangesAsync();
        return _mapper.Map<ProductionLinePlan, ProductionLinePlanDto>(plan);
    }

    private async Task<ProductionLinePlan> FindAsync(Guid id)
    {
        return await _db.ProductionLinePlans.FindAsync(id)
               ?? throw new KeyNotFoundException($"There is no production line plan with id {id}.");
    }
}
