/*
 * Checks the home page widgets of the production web app in three ways: the whole home page over
 * HTTP, single view components built straight from a service scope, and the layouts that the theme
 * extensions name. Tests that need no page build their components with Create, which lets
 * ActivatorUtilities fill the constructors from the scope's services. They then read the view
 * model or the thrown exception directly.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalHomeWidget;
using Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalMonthlyCountHomeWidget;
using Zalvotia.Ics.Production.Web.Components.Production.ProductionPedestalTableHomeWidget;
using Zalvotia.Ics.Production.Web.Layouts.Production;

namespace Zalvotia.Ics.Production.Web.Tests;

public class HomeWidgetTests : IClassFixture<ProductionWebFactory>
{
    private readonly ProductionWebFactory _factory;

    public HomeWidgetTests(ProductionWebFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// The component is called directly rather than through the view component pipeline, so its
    /// exception reaches the test instead of becoming an error page.
    /// </summary>
    private T Create<T>(IServiceScope scope) => ActivatorUtilities.CreateInstance<T>(scope.ServiceProvider);

    [Fact]
    public async Task Home_page_renders_every_widget_card_with_its_computed_title()
    {
        await _factory.SeedAsync(new ProductionComponentType { Id = Guid.NewGuid(), Code = "A-BOX", Name = "Box girder" });

        var html = await _factory.CreateClient().GetStringAsync("/");

        // The home page must render 21 cards; the title pattern captures only titles that have no
        // nested markup.
        Assert.Equal(21, Regex.Matches(html, "class=\"card eui-home-card\"").Count);
        var titles = new List<string>();
        foreach (Match m in Regex.Matches(html, "<h5 class=\"card-title\">([^<]*)</h5>"))
        {
            titles.Add(m.Groups[1].Value);
        }
        Assert.Contains("Binding", titles);
        Assert.Contains("Project progress", titles);
        // Group and area names come from the pedestal services, which look them up by id in
        // configuration; each appears on two cards, as does Box girder, the name of the seeded
        // type A-BOX.
        Assert.Equal(2, titles.FindAll(t => t == "Pedestals of Test Group").Count);
        Assert.Equal(2, titles.FindAll(t => t == "Test Area").Count);
        Assert.Contains("Monthly pedestal use: Box girder", titles);
        Assert.Equal(2, titles.FindAll(t => t == "Box girder").Count);
        Assert.Contains($"data-groupId=\"{ProductionWebFactory.GroupId}\"", html);
        Assert.Contains($"data-areaId=\"{ProductionWebFactory.AreaId}\"", html);
        Assert.Contains("data-type=\"A-BOX\" data-color=\"#ff0000\"", html);
        Assert.Contains("data-count=\"3\"", html);
        Assert.Contains("data-sysNo=\"Production\"", html);
    }

    [Fact]
    public async Task Pedestal_group_widgets_fail_for_an_unknown_group()
    {
        using var scope = _factory.Services.CreateScope();

        // The pedestal group service throws KeyNotFoundException for an id it cannot find, and
        // both widgets let that exception through.
        await Assert.ThrowsAsync<KeyNotFoundException>(() => Create<ProductionPedestalHomeWidgetViewComponent>(scope).InvokeAsync(Guid.NewGuid()));
        await Assert.ThrowsAsync<KeyNotFoundException>(() => Create<ProductionPedestalTableHomeWidgetViewComponent>(scope).InvokeAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task Monthly_count_title_names_the_type_and_is_blank_named_for_an_unknown_type()
    {
        await _factory.SeedAsync(new ProductionComponentType { Id = Guid.NewGuid(), Code = "M-T", Name = "T beam" });
        using var scope = _factory.Services.CreateScope();
        var widget = Create<ProductionPedestalMonthlyCountHomeWidgetViewComponent>(scope);

        var known = (ProductionPedestalMonthlyCountHomeWidgetViewModel)((ViewViewComponentResult)await widget.InvokeAsync("M-T")).ViewData.Model;
        // The type lookup is case-sensitive: m-t finds no type, so the title keeps its prefix with
        // an empty name, while Type still holds the code as passed.
        var unknown = (ProductionPedestalMonthlyCountHomeWidgetViewModel)((ViewViewComponentResult)await widget.InvokeAsync("m-t")).ViewData.Model;

        Assert.Equal("Monthly pedestal use: T beam", known.TypeName);
        Assert.Equal("M-T", known.Type);
        Assert.Equal("Monthly pedestal use: ", unknown.TypeName);
    }

    [Fact]
    public void Production_layouts_exist_at_the_paths_the_theme_extensions_name()
    {
        using var scope = _factory.Services.CreateScope();
        var views = scope.ServiceProvider.GetRequiredService<IRazorViewEngine>();

        // No executing path is given to resolve a relative path, so Success is true only if the
        // returned path is rooted and a view exists there.
        Assert.True(views.GetView(null, IcsProductionWebExtensions.GetProjectApplicationLayout(null), false).Success);
        Assert.True(views.GetView(null, IcsProductionWebExtensions.GetProjectComponentTypeApplicationLayout(null), false).Success);
    }
}
