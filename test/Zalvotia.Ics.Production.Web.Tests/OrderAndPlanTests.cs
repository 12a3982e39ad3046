/*
 * Drives the production order and line plan dialogs of the test host over HTTP, the way the
 * browser does. Each write goes through ProductionWebFactory.PostModalAsync, and each check reads
 * back either the JSON list API or the rendered modal HTML. All tests in the class share one
 * factory and so one database. That is why each test uses its own codes or a fresh pedestal id and
 * filters by them. A successful modal post must answer 204 No Content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.Production.Web.Tests;

public class OrderAndPlanTests : IClassFixture<ProductionWebFactory>
{
    private readonly ProductionWebFactory _factory;
    private readonly HttpClient _client;

    public OrderAndPlanTests(ProductionWebFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    private Task<List<JsonElement>> ListAsync(string url) => ProductionWebFactory.ListAsync(_client, url);

    /// <summary>
    /// Creates an order through the create dialog with a fixed order time, and fails at once unless
    /// the post answers 204, so later list queries can rely on the row.
    /// </summary>
    private async Task CreateOrderAsync(string code, string state)
    {
        var response = await ProductionWebFactory.PostModalAsync(_client, "/Production/Orders/ProductionOrder/CreateModal", new()
        {
            ["ViewModel.Code"] = code,
            ["ViewModel.OrderTime"] = "2026-03-04",
            ["ViewModel.State"] = state
        });
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
    }

    [Fact]
    public async Task Order_is_created_listed_and_edited()
    {
        var createForm = await _client.GetStringAsync("/Production/Orders/ProductionOrder/CreateModal");
        // The create form prefills the order time with today in yyyy-MM-dd form, so this check
        // follows the clock of the machine running the test.
        Assert.Contains($"name=\"ViewModel.OrderTime\" value=\"{DateTime.Today:yyyy-MM-dd}\"", createForm);
        Assert.Contains(">Order code</label>", createForm);

        await CreateOrderAsync("EDIT-1", "Created");
        var order = Assert.Single(await ListAsync("/api/production/orders?Code=EDIT-1"));
        // The posted day comes back from the API as midnight with no offset.
        Assert.Equal("2026-03-04T00:00:00", order.GetProperty("orderTime").GetString());
        var id = order.GetProperty("id").GetString();

        var url = "/Production/Orders/ProductionOrder/EditModal?id=" + id;
        var editForm = await _client.GetStringAsync(url);
        Assert.Contains("name=\"ViewModel.Code\" value=\"EDIT-1\"", editForm);
        Assert.Contains($"name=\"Id\" value=\"{id}\"", editForm);
        var response = await ProductionWebFactory.PostModalAsync(_client, url, new()
        {
            ["Id"] = id,
            ["ViewModel.Code"] = "EDIT-1B",
            ["ViewModel.OrderTime"] = "2026-05-06",
            ["ViewModel.State"] = "Completed"
        });
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);

        // The old code still finds the renamed EDIT-1B because the code filter matches part of a
        // code; Assert.Single also shows the edit changed the row rather than adding one.
        order = Assert.Single(await ListAsync("/api/production/orders?Code=EDIT-1"));
        Assert.Equal("EDIT-1B", order.GetProperty("code").GetString());
        // The state posted by the name Completed is read back from the API as the number 2.
        Assert.Equal(2, order.GetProperty("state").GetInt32());
        Assert.Contains("<option value=\"Completed\" selected>", await _client.GetStringAsync(url));
    }

    [Fact]
    public async Task Order_list_filters_by_code_part_and_by_state()
    {
        await CreateOrderAsync("FLT-A1", "Created");
        await CreateOrderAsync("FLT-A2", "Producing");
        await CreateOrderAsync("FLT-B1", "Producing");

        var codes = (await ListAsync("/api/production/orders?Code=FLT-A")).Select(x => x.GetProperty("code").GetString());
        // FLT-A picks both A codes and leaves FLT-B1 out; the results are sorted here, so the
        // API's own order is not part of the check.
        Assert.Equal(new[] { "FLT-A1", "FLT-A2" }, codes.OrderBy(x => x));
        codes = (await ListAsync("/api/production/orders?Code=FLT&State=Producing")).Select(x => x.GetProperty("code").GetString());
        Assert.Equal(new[] { "FLT-A2", "FLT-B1" }, codes.OrderBy(x => x));
        Assert.True((await ListAsync("/api/production/orders?Code=FLT")).Count >= 3);

        var page = await _client.GetStringAsync("/Production/Orders/ProductionOrder");
        Assert.Contains("name=\"ProductionOrderFilter.State\"", page);
        Assert.Contains("data-list-url=\"/api/production/orders\"", page);
    }

    [Fact]
    public async Task Line_plan_is_created_filtered_and_edited()
    {
        var pedestal = Guid.NewGuid().ToString();
        var response = await ProductionWebFactory.PostModalAsync(_client, "/Production/Plans/ProductionLinePlan/CreateModal", new()
        {
            ["ViewModel.PedestalId"] = pedestal,
            ["ViewModel.PlanTime"] = "2026-07-08",
            ["ViewModel.ComponentIdArr"] = "c1,c2"
        });
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);

        // A plan time one day later returns nothing for this pedestal.
        Assert.Empty(await ListAsync($"/api/production/line-plans?PedestalId={pedestal}&PlanTime=2026-07-09"));
        // Filtering by c2 finds a plan stored with c1,c2, so the component filter matches part of
        // the stored text.
        var plan = Assert.Single(await ListAsync($"/api/production/line-plans?PedestalId={pedestal}&PlanTime=2026-07-08&ComponentIdArr=c2"));
        var url = "/Production/Plans/ProductionLinePlan/EditModal?id=" + plan.GetProperty("id").GetString();
        Assert.Contains("name=\"ViewModel.PlanTime\" value=\"2026-07-08\"", await _client.GetStringAsync(url));

        // Unlike the order edit, this post sends no Id field, so the plan to change is named only
        // by the id in the URL.
        response = await ProductionWebFactory.PostModalAsync(_client, url, new()
        {
            ["ViewModel.PedestalId"] = pedestal,
            ["ViewModel.PlanTime"] = "2026-07-10",
            ["ViewModel.ComponentIdArr"] = "c3"
        });
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        // The pedestal alone still yields one plan, so the edit replaced the time and component
        // list in place.
        plan = Assert.Single(await ListAsync($"/api/production/line-plans?PedestalId={pedestal}"));
        Assert.Equal("c3", plan.GetProperty("componentIdArr").GetString());
        Assert.Equal("2026-07-10T00:00:00", plan.GetProperty("planTime").GetString());
    }

    [Theory]
    [InlineData("/Production/Orders/ProductionOrder/EditModal")]
    [InlineData("/Production/Plans/ProductionLinePlan/EditModal")]
    public async Task Edit_of_an_unknown_id_fails(string page)
    {
        // A random id matches no record, and both edit dialogs are expected to answer with status
        // 500.
        var response = await _client.GetAsync($"{page}?id={Guid.NewGuid()}");

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }
}
