/*
 * Boots the web host: loads the ProductionWebHostModule module tree, builds the app, initializes
 * the modules against the built provider, then wires static files, routing, Razor Pages and
 * controllers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Production.Web.Host;

var builder = WebApplication.CreateBuilder(args);
await builder.Services.AddApplicationAsync<ProductionWebHostModule>();

var app = builder.Build();
// Must follow Build, because module initialization runs against the finished service provider.
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
app.UseStaticFiles(new StaticFileOptions { FileProvider = app.Services.GetRequiredService<IVirtualFileProvider>() });
app.UseRouting();
app.MapRazorPages();
app.MapControllers();
app.Run();

public partial class Program
{
}
