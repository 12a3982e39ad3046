/*
 * ABP module for the contracts, which loads the shared domain module first.
 */
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.Domain.Shared;

namespace Zalvotia.Ics.Production;

[DependsOn(typeof(ProductionDomainSharedModule))]
public class ProductionApplicationContractsModule : AbpModule
{
}
