/*
 * AutoMapper maps from the stored entities to the DTOs the app services return, pairing properties
 * by name, and maps record details through their own map. The steel-bar record skips Component
 * because the entity has no such property; the record app service loads it by ComponentId instead.
 */
using AutoMapper;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Orders;
using Zalvotia.Ics.Production.Orders.Dtos;
using Zalvotia.Ics.Production.Plans;
using Zalvotia.Ics.Production.Plans.Dtos;
using Zalvotia.Ics.Production.SteelBars;
using Zalvotia.Ics.Production.SteelBars.Dtos;

namespace Zalvotia.Ics.Production;

public class ProductionApplicationAutoMapperProfile : Profile
{
    public ProductionApplicationAutoMapperProfile()
    {
        CreateMap<ProductionOrder, ProductionOrderDto>();
        CreateMap<ProductionLinePlan, ProductionLinePlanDto>();
        CreateMap<ProductionComponent, ProductionComponentDto>();
        CreateMap<ProductionComponentType, ProductionComponentTypeDto>();
        CreateMap<ProductionSteelBarRecord, ProductionSteelBarRecordDto>()
            .ForMember(x => x.Component, o => o.Ignore());
        CreateMap<ProductionSteelBarRecordDetail, ProductionSteelBarRecordDetailDto>();
    }
}
