/*
 * Contract for reading component types and a filtered component list; the implementation sorts
 * types by code and components by number.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Components.Dtos;

namespace Zalvotia.Ics.Production.Components;

public interface IProductionComponentAppService
{
    Task<List<ProductionComponentTypeDto>> GetComponentTypeListAsync();

    Task<ListResultDto<ProductionComponentDto>> GetListAsync(ProductionComponentGetListInput input);
}
