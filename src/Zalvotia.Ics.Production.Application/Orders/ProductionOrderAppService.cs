/*
 * Reads and writes production orders through the EF Core context and maps them to DTOs. Get and
 * Update go through the private FindAsync, so both throw KeyNotFoundException for an unknown id.
 * Create and Update each save once and map the returned DTO from the tracked entity after saving.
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
using Zalvotia.Ics.Production.Orders.Dtos;

namespace Zalvotia.Ics.Production.Orders;

public class ProductionOrderAppService : IProductionOrderAppService, ITransientDependency
{
    private readonly ProductionDbContext _db;
    private readonly IObjectMapper _mapper;

    public ProductionOrderAppService(ProductionDbContext db, IObjectMapper mapper)
    {
        _db = db;
        _mapper = mapper;
    }

    public async Task<ProductionOrderDto> GetAsync(Guid id)
    {
        return _mapper.Map<ProductionOrder, ProductionOrderDto>(await FindAsync(id));
    }

    public async Task<ListResultDto<ProductionOrderDto>> GetListAsync(ProductionOrderGetListInput input)
    {
        var query = _db.ProductionOrders.AsQueryable();
        // Code matches as a substring and State matches exactly; each filter applies only when
        // given, and together they combine with AND.
        if (!string.IsNullOrEmpty(input.Code))
        {
            query = query.Where(x => x.Code.Contains(input.Code));
        }
        if (input.State.HasValue)
        {
            query = query.Where(x => x.State == input.State);
        }
        // Newest order time first.
        var items = await query.OrderByDescending(x => x.OrderTime).ToListAsync();
        return new ListResultDto<ProductionOrderDto>(_mapper.Map<List<ProductionOrder>, List<ProductionOrderDto>>(items));
    }

    public async Task<ProductionOrderDto> CreateAsync(CreateProductionOrderDto input)
    {
        // The id is made here with Guid.NewGuid, not by the database, so it is known before
        // SaveChangesAsync runs.
        var order = new ProductionOrder { Id = Guid.NewGuid(), Code = input.Code, OrderTime = input.OrderTime, State = input.State };
        _db.ProductionOrders.Add(order);
        await _db.SaveChangesAsync();
        return _mapper.Map<ProductionOrder, ProductionOrderDto>(order);
    }

    public async Task<ProductionOrderDto> UpdateAsync(Guid id, UpdateProductionOrderDto input)
    {
        var order = await FindAsync(id);
        // Every field is overwritten, so an input with no Code clears the stored code.
        order.Code = input.Code;
        order.OrderTime = input.OrderTime;
        order.State = input.State;
        await _db.SaveChangesAsync();
        return _mapper.Map<ProductionOrder, ProductionOrderDto>(order);
    }

    private async Task<ProductionOrder> FindAsync(Guid id)
    {
        // DbSet.FindAsync looks among the entities this context already tracks before it queries
        // the database.
        return await _db.ProductionOrders.FindAsync(id)
               ?? throw new KeyNotFoundException($"There is no production order with id {id}.");
    }
}
