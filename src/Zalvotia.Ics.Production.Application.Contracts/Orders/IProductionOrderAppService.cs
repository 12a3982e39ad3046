/*
 * Contract for reading, listing, creating and updating production orders; the implementation
 * throws KeyNotFoundException for an unknown id on get and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Orders.Dtos;

namespace Zalvotia.Ics.Production.Orders;

public interface IProductionOrderAppService
{
    Task<ProductionOrderDto> GetAsync(Guid id);

    Task<ListResultDto<ProductionOrderDto>> GetListAsync(ProductionOrderGetListInput input);

    Task<ProductionOrderDto> CreateAsync(CreateProductionOrderDto input);

    Task<ProductionOrderDto> UpdateAsync(Guid id, UpdateProductionOrderDto input);
}
