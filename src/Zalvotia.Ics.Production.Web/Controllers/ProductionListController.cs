/*
 * Three GET endpoints under api/production bind filter fields from the query string and resolve
 * the matching app service per request. Each returns the service's list unchanged, with no paging
 * or extra checks.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Orders;
using Zalvotia.Ics.Production.Orders.Dtos;
using Zalvotia.Ics.Production.Plans;
using Zalvotia.Ics.Production.Plans.Dtos;

namespace Zalvotia.Ics.Production.Web.Controllers;

/// <summary>
/// The JSON lists that the list pages' script fills its tables from.
/// </summary>
[ApiController]
[Route("api/production")]
public class ProductionListController : ControllerBase
{
    /// <summary>
    /// An empty query string gives an input with no filters, so every order comes back.
    /// </summary>
    [HttpGet("orders")]
    public Task<ListResultDto<ProductionOrderDto>> GetOrdersAsync(
        [FromServices] IProductionOrderAppService service, [FromQuery] ProductionOrderGetListInput input)
    {
        return service.GetListAsync(input);
    }

    [HttpGet("line-plans")]
    public Task<ListResultDto<ProductionLinePlanDto>> GetLinePlansAsync(
        [FromServices] IProductionLinePlanAppService service, [FromQuery] ProductionLinePlanGetListInput input)
    {
        return service.GetListAsync(input);
    }

    /// <summary>
    /// Query keys bind to the input's properties by name, so components?No=12 keeps components
    /// whose No contains 12.
    /// </summary>
    [HttpGet("components")]
    public Task<ListResultDto<ProductionComponentDto>> GetComponentsAsync(
        [FromServices] IProductionComponentAppService service, [FromQuery] ProductionComponentGetListInput input)
    {
        return service.GetListAsync(input);
    }
}
