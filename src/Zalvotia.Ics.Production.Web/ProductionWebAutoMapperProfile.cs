/*
 * AutoMapper maps between the page view models and the order and line-plan DTOs, pairing
 * properties by name. Create forms map to create DTOs, fetched DTOs fill edit forms, and edit
 * forms map to update DTOs.
 */
using AutoMapper;
using Zalvotia.Ics.Production.Orders.Dtos;
using Zalvotia.Ics.Production.Plans.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder.ViewModels;
using Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan.ViewModels;

namespace Zalvotia.Ics.Production.Web;

public class ProductionWebAutoMapperProfile : Profile
{
    public ProductionWebAutoMapperProfile()
    {
        CreateMap<CreateProductionOrderViewModel, CreateProductionOrderDto>();
        CreateMap<ProductionOrderDto, EditProductionOrderViewModel>();
        CreateMap<EditProductionOrderViewModel, UpdateProductionOrderDto>();

        CreateMap<CreateProductionLinePlanViewModel, CreateProductionLinePlanDto>();
        CreateMap<ProductionLinePlanDto, EditProductionLinePlanViewModel>();
        CreateMap<EditProductionLinePlanViewModel, UpdateProductionLinePlanDto>();
    }
}
