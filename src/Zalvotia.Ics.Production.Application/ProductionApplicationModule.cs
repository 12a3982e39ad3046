using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production;

/// <summary>
/// The application services on EF Core and SQLite; the connection string "Production" comes from
/// the host's settings, and the schema is created at start.
/// </summary>
[DependsOn(
    typeof(ProductionApplicationContractsModule),
    typeof(AbpAutoMapperModule)
)]
public class ProductionApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<ProductionDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Production")));

        context.Services.AddAutoMapperObjectMapper<ProductionApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            options.AddMaps<ProductionApplicationModule>(validate: true);
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<ProductionDbContext>().Database.EnsureCreated();
    }
}
