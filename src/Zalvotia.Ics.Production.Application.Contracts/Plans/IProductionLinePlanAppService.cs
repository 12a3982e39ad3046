/*
 * Contract for reading, listing, creating and updating production line plans; get and update throw
 * KeyNotFoundException when the id is not found.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Plans.Dtos;

namespace Zalvotia.Ics.Production.Plans;

public interface IProductionLinePlanAppService
{
    Task<ProductionLinePlanDto> GetAsync(Guid id);

    Task<ListResultDto<ProductionLinePlanDto>> GetListAsync(ProductionLinePlanGetListInput input);

    Task<ProductionLinePlanDto> CreateAsync(CreateProductionLinePlanDto input);

    Task<ProductionLinePlanDto> UpdateAsync(Guid id, UpdateProductionLinePlanDto input);
}
