using Volo.Abp.Modularity;
using Zalvotia.Ics.ProjectManagement;

namespace Zalvotia.Ics.Production.Web.Host;

/// <summary>
/// The example host: the web module, the application layer behind it and the project-management
/// stand-in.
/// </summary>
[DependsOn(
    typeof(ProductionWebModule),
    typeof(ProductionApplicationModule),
    typeof(ProjectManagementApplicationModule)
)]
public class ProductionWebHostModule : AbpModule
{
}
