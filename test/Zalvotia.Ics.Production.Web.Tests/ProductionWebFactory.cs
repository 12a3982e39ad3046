/*
 * Hosts the example web app in memory for the tests through in-memory configuration. The
 * configuration points the app at a database file of its own and supplies the projects, the
 * pedestal group and the area it shows. Tests talk to the host through an HttpClient. Static
 * helpers read JSON lists and post modal forms with a valid antiforgery token, and SeedAsync
 * writes rows straight into the database. Disposing the factory stops the host and deletes its
 * database file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production.Web.Tests;

/// <summary>
/// The example host with the tests' own settings: a database file of its own, and the projects,
/// pedestal groups and areas that the stand-ins serve.
/// </summary>
public class ProductionWebFactory : WebApplicationFactory<Program>
{
    public static readonly Guid ProductionProjectId = Guid.Parse("10000000-0000-0000-0000-000000000001");
    public static readonly Guid DefaultProjectId = Guid.Parse("10000000-0000-0000-0000-000000000002");
    public static readonly Guid OtherProjectId = Guid.Parse("10000000-0000-0000-0000-000000000003");
    public static readonly Guid GroupId = Guid.Parse("20000000-0000-0000-0000-000000000001");
    public static readonly Guid AreaId = Guid.Parse("30000000-0000-0000-0000-000000000001");

    /// <summary>
    /// Each factory instance gets a new file name in the temp folder, so test classes that each
    /// hold their own fixture never share data.
    /// </summary>
    private readonly string _database = Path.Combine(Path.GetTempPath(), $"production-test-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Indexed keys such as Projects:0:Id bind as list items. The three projects differ in
        // SysNo, which the report tests use to check which projects each page lists.
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Production"] = $"Data Source={_database};Pooling=false",
            ["ProjectManagement:Projects:0:Id"] = ProductionProjectId.ToString(),
            ["ProjectManagement:Projects:0:Name"] = "Test Production Project",
            ["ProjectManagement:Projects:0:SysNo"] = "Production",
            ["ProjectManagement:Projects:1:Id"] = DefaultProjectId.ToString(),
            ["ProjectManagement:Projects:1:Name"] = "Test Default Project",
            ["ProjectManagement:Projects:1:SysNo"] = "Default",
            ["ProjectManagement:Projects:2:Id"] = OtherProjectId.ToString(),
            ["ProjectManagement:Projects:2:Name"] = "Test Other Project",
            ["ProjectManagement:Projects:2:SysNo"] = "Other",
            ["PrefabricationYard:PedestalGroups:0:Id"] = GroupId.ToString(),
            ["PrefabricationYard:PedestalGroups:0:Name"] = "Test Group",
            ["PrefabricationYard:PedestalAreas:0:Id"] = AreaId.ToString(),
            ["PrefabricationYard:PedestalAreas:0:Name"] = "Test Area"
        }));
    }

    /// <summary>Puts records into the module's database, as a person would by hand.</summary>
    public async Task SeedAsync(params object[] entities)
    {
        // The DbContext comes from a new scope, so it is separate from any request's context and
        // is disposed when seeding ends.
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<ProductionDbContext>();
        db.AddRange(entities);
        await db.SaveChangesAsync();
    }

    /// <summary>The items of a JSON list endpoint, as the list pages' script reads them.</summary>
    public static async Task<List<JsonElement>> ListAsync(HttpClient client, string url)
    {
        using var json = JsonDocument.Parse(await client.GetStringAsync(url));
        // Each element is cloned because the JsonDocument is disposed when the method returns, and
        // uncloned elements would refer to its released memory.
        return json.RootElement.GetProperty("items").EnumerateArray().Select(x => x.Clone()).ToList();
    }

    /// <summary>Opens a modal page and posts its form back with the given fields, as the dialog does.</summary>
    public static async Task<HttpResponseMessage> PostModalAsync(HttpClient client, string url, Dictionary<string, string> fields)
    {
        var html = await client.GetStringAsync(url);
        // The form is fetched first so its antiforgery token can be copied into the fields, which
        // changes the caller's dictionary. The POST must use the same client, because that client
        // keeps the antiforgery cookie the token pairs with.
        fields["__RequestVerificationToken"] = Regex.Match(html, "name=\"__RequestVerificationToken\" value=\"([^\"]+)\"").Groups[1].Value;
        return await client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    protected override void Dispose(bool disposing)
    {
        // The host is disposed before the file is deleted so that its connections are closed.
        // Pooling=false in the connection string keeps closed connections from holding the file
        // open.
        base.Dispose(disposing);
        File.Delete(_database);
    }
}
