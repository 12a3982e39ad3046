/*
 * Starts the production web app through ProductionWebFactory and checks the component pages and
 * the component list API over HTTP. Rows are seeded with the Component helper, and ListNosAsync
 * reduces list entries to their numbers. xUnit gives every test in the class the same factory, so
 * rows seeded by one test may still be there in another. Each test therefore uses number prefixes
 * of its own (T-10, S-20, D-301) and filters on them, so its exact list assertions see only its
 * own rows.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.SteelBars;

namespace Zalvotia.Ics.Production.Web.Tests;

public class ComponentTests : IClassFixture<ProductionWebFactory>
{
    private readonly ProductionWebFactory _factory;
    private readonly HttpClient _client;

    public ComponentTests(ProductionWebFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    /// <summary>
    /// Every component shares project Viaduct and straddle type S30, and beam order is 1 unless
    /// given, so tests tell rows apart by number, type code, state and beam order.
    /// </summary>
    private static ProductionComponent Component(string no, string type, ProductionComponentCurrentState state, string beamOrder = "1") =>
        new() { Id = Guid.NewGuid(), ProjectName = "Viaduct", No = no, BeamOrder = beamOrder, StraddleType = "S30", TypeCode = type, CurrentState = state };

    private async Task<string[]> ListNosAsync(string query) =>
        (await ProductionWebFactory.ListAsync(_client, "/api/production/components?" + query)).Select(x => x.GetProperty("no").GetString()).ToArray();

    [Fact]
    public async Task Component_page_lists_the_components_of_its_type_that_match_the_filter()
    {
        await _factory.SeedAsync(
            Component("T-101", "BOX", ProductionComponentCurrentState.InStorage),
            Component("T-102", "BOX", ProductionComponentCurrentState.InStorage, beamOrder: "2"),
            Component("T-103", "T", ProductionComponentCurrentState.InStorage));

        // Only the page's hooks are checked here: the type from t, the list URL and the No filter
        // field; the rows themselves are checked through the API below.
        var page = await _client.GetStringAsync("/Production/Components/InStorage?t=BOX");
        Assert.Contains("data-type=\"BOX\"", page);
        Assert.Contains("data-list-url=\"/api/production/components\"", page);
        Assert.Contains("name=\"Filter.No\"", page);

        // No matches by part: T-10 finds T-101 and T-102, Type=BOX leaves out T-103, BeamOrder=2
        // narrows the list to T-102, and StraddleType=S3 finds T-103 because S3 is part of its
        // S30.
        Assert.Equal(new[] { "T-101", "T-102" }, await ListNosAsync("Type=BOX&No=T-10"));
        Assert.Equal(new[] { "T-102" }, await ListNosAsync("Type=BOX&No=T-10&BeamOrder=2"));
        Assert.Equal(new[] { "T-103" }, await ListNosAsync("Type=T&No=T-10&StraddleType=S3"));
    }

    [Fact]
    public async Task Current_state_filters_the_list_and_process_query_has_no_state_field()
    {
        await _factory.SeedAsync(
            Component("S-201", "BOX", ProductionComponentCurrentState.Pouring),
            Component("S-202", "BOX", ProductionComponentCurrentState.Binding));

        // S-202 is in Binding, so Pouring keeps only S-201; with no CurrentState both come back.
        Assert.Equal(new[] { "S-201" }, await ListNosAsync("No=S-20&CurrentState=Pouring"));
        Assert.Equal(new[] { "S-201", "S-202" }, await ListNosAsync("No=S-20"));

        var bindings = await _client.GetStringAsync("/Production/Bindings");
        // The state select opens with an empty option, and the value sent (Plan) differs from the
        // text shown (Planned).
        Assert.Contains("name=\"Filter.CurrentState\"><option value=\"\"></option><option value=\"Plan\">Planned</option>", bindings);
        var processQuery = await _client.GetStringAsync("/Production/Reports/ProcessQuery");
        Assert.Contains("name=\"Filter.StraddleType\"", processQuery);
        Assert.DoesNotContain("Filter.CurrentState", processQuery);
        var monthlySelect = await _client.GetStringAsync("/Production/Plans/Monthly/Select?t=BOX");
        Assert.Contains("name=\"Filter.BeamOrder\"", monthlySelect);
        Assert.DoesNotContain("Filter.No", monthlySelect);
    }

    [Fact]
    public async Task Steel_bar_detail_modal_shows_the_record_its_component_and_both_detail_tables()
    {
        var component = Component("D-301", "BOX", ProductionComponentCurrentState.Framework, beamOrder: "7");
        var record = new ProductionSteelBarRecord
        {
            Id = Guid.NewGuid(), ComponentId = component.Id, RecordTime = new DateTime(2026, 4, 5, 6, 7, 8),
            RecordType = ProductionSteelBarRecordType.Framework, Diameter = 25.5m, Thickness = 40.25m,
            PointCount = 3, PassCount = 2, PassRate = 66.67m
        };
        record.Details.Add(new() { Id = Guid.NewGuid(), Direction = ProductionSteelBarRecordDetailDirection.X, No = 1, Diameter = 25.1m, Thickness = 41.5m, IsPass = true });
        record.Details.Add(new() { Id = Guid.NewGuid(), Direction = ProductionSteelBarRecordDetailDirection.Y, No = 2, Diameter = 24.9m, Thickness = 38.5m, IsPass = false });
        record.Details.Add(new() { Id = Guid.NewGuid(), Direction = ProductionSteelBarRecordDetailDirection.Y, No = 3, Diameter = 25.2m, Thickness = 40.5m, IsPass = true });
        await _factory.SeedAsync(component, record);

        // Runs of whitespace collapse to one space, so the patterns below hold however the view
        // indents its markup.
        var html = Regex.Replace(await _client.GetStringAsync("/Production/SteelBars/ProductionSteelBarRecord/DetailModal?id=" + record.Id), @"\s+", " ");

        Assert.Contains("D-301", html);
        Assert.Contains("Viaduct", html);
        Assert.Contains("2026-04-05 06:07:08", html);
        Assert.Contains("Framework check", html);
        Assert.Contains("66.67", html);
        // x runs from the X heading to the end and y from the Y heading to the end, so x cut short
        // by y's length is the X table alone: it holds one numbered row (detail 1), and y holds
        // two (details 2 and 3).
        var x = html.Substring(html.IndexOf("X direction", StringComparison.Ordinal));
        var y = x.Substring(x.IndexOf("Y direction", StringComparison.Ordinal));
        Assert.Single(Regex.Matches(x.Substring(0, x.Length - y.Length), "<tr> <td> \\d"));
        Assert.Equal(2, Regex.Matches(y, "<tr> <td> \\d").Count);
        // Detail 2 failed and must show a red Fail; detail 3 passed and shows a green Pass.
        Assert.Contains("<span style=\"color:red;\">Fail</span>", y);
        Assert.Contains("<span style=\"color:green;\">Pass</span>", y);
    }

    [Fact]
    public async Task Steel_bar_detail_of_an_unknown_record_fails()
    {
        // A fresh id was never seeded; the test expects a server error, not a not-found status.
        var response = await _client.GetAsync("/Production/SteelBars/ProductionSteelBarRecord/DetailModal?id=" + Guid.NewGuid());

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }
}
