/*
 * Checks the HTML the test host renders for the main menu and the report pages, matching fragments
 * with string searches and regular expressions. Expected project names come from the projects
 * configured in ProductionWebFactory. Expected default dates are computed from DateTime.Today.
 * Each test opens its own client on the class's shared factory.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.Production.Web.Tests;

public class ReportAndMenuTests : IClassFixture<ProductionWebFactory>
{
    private readonly ProductionWebFactory _factory;

    public ReportAndMenuTests(ProductionWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Main_menu_lists_the_module_pages_with_localized_names()
    {
        var html = await _factory.CreateClient().GetStringAsync("/");

        foreach (var url in new[]
                 {
                     "/Production/Orders/ProductionOrder", "/Production/Plans/ProductionLinePlan", "/Production/Plans/Daily",
                     "/Production/Plans/Weekly", "/Production/Plans/Monthly", "/Production/Bindings", "/Production/Frameworks",
                     "/Production/Pourings", "/Production/SprayCurings", "/Production/Components/InStorage",
                     "/Production/Components/OutStorage", "/Production/PouringOrders/ProductionPouringOrderRecord",
                     "/Production/PouringOrders/RecordSecurity", "/Production/Reports/Dayly", "/Production/Reports/ProcessQuery",
                     "/Production/Reports/ProgressQuarterly", "/Production/Reports/StatementYearly", "/Production/Reports/ProjectCount"
                 })
        {
            Assert.Contains($"href=\"{url}\"", html);
        }
        Assert.Contains(">Production orders</a>", html);
        // Neither Modal nor /Select may appear anywhere on the home page, so dialog and picker
        // pages stay out of the menu.
        Assert.DoesNotContain("Modal", html);
        Assert.DoesNotContain("/Select", html);
    }

    [Theory]
    [InlineData("Dayly", "Default", "yyyy-MM-dd", "Day")]
    [InlineData("ProgressDayly", "Production", "yyyy-MM-dd", "Day")]
    [InlineData("StatementMonthly", "Production", "yyyy-MM", "Month")]
    [InlineData("Yearly", null, "yyyy", "Year")]
    public async Task Report_page_lists_the_projects_of_its_system_and_its_default_date(string page, string sysNo, string dateFormat, string dateLabel)
    {
        var html = await _factory.CreateClient().GetStringAsync("/Production/Reports/" + page);

        // Only options whose value is a hex string with hyphens count as projects, so the blank
        // choice checked below is left out.
        var projects = Regex.Matches(html, "<option value=\"[0-9a-f-]+\">([^<]+)</option>").Select(m => m.Groups[1].Value).ToList();
        // A null sysNo expects every configured project in configuration order; for example, Dayly
        // with Default expects only Test Default Project.
        var expected = new[] { ("Production", "Test Production Project"), ("Default", "Test Default Project"), ("Other", "Test Other Project") }
            .Where(p => sysNo == null || p.Item1 == sysNo).Select(p => p.Item2);
        Assert.Equal(expected, projects);
        Assert.Contains("<option value=\"\"></option>", html);
        // The date field is prefilled with today in the page's format, such as yyyy-MM for
        // StatementMonthly.
        Assert.Contains($"name=\"Date\" value=\"{DateTime.Today.ToString(dateFormat)}\"", html);
        Assert.Contains($">{dateLabel}</label>", html);
    }

    [Fact]
    public async Task Statement_yearly_preselects_no_blank_project_and_spans_24_months()
    {
        var html = await _factory.CreateClient().GetStringAsync("/Production/Reports/StatementYearly");

        Assert.DoesNotContain("<option value=\"\"></option>", html);
        // The range runs from 23 months back to the current month, which is 24 months counting
        // both ends; in month 12 the start is month 1 of the year before.
        Assert.Contains($"name=\"StartMonth\" value=\"{DateTime.Today.AddMonths(-23):yyyy-MM}\"", html);
        Assert.Contains($"name=\"EndMonth\" value=\"{DateTime.Today:yyyy-MM}\"", html);
    }

    [Fact]
    public async Task Progress_quarterly_lists_forty_localized_quarters_back_from_the_current_one()
    {
        var html = await _factory.CreateClient().GetStringAsync("/Production/Reports/ProgressQuarterly");

        var quarters = Regex.Match(html, "<select[^>]*name=\"Date\">(.*?)</select>").Groups[1].Value;
        var options = Regex.Matches(quarters, "<option value=\"([^\"]+)\">([^<]+)</option>");
        Assert.Equal(40, options.Count);
        var today = DateTime.Today;
        // Integer division maps months to quarters: month 5 gives (5-1)/3+1 = 2, and start then
        // falls on the first day of month 4.
        var quarter = (today.Month - 1) / 3 + 1;
        var start = new DateTime(today.Year, (quarter - 1) * 3 + 1, 1);
        Assert.Equal($"{today.Year} quarter {quarter}", options[0].Groups[2].Value);
        // The first option's value is the 26th of the month before the quarter starts; for a
        // quarter starting in month 4, that is the first of month 3 plus 25 days.
        Assert.Equal(start.AddMonths(-1).AddDays(25).ToString("yyyy-MM-dd"), options[0].Groups[1].Value);
        // The fortieth option lies 39 quarters, or 117 months, back. Its start month is 1, 4, 7 or
        // 10, and Month / 3 + 1 turns that into quarters 1 to 4.
        Assert.Equal($"{start.AddMonths(-117).Year} quarter {start.AddMonths(-117).Month / 3 + 1}", options[39].Groups[2].Value);
    }

    [Fact]
    public async Task Progress_yearly_lists_forty_localized_years_back_from_the_current_one()
    {
        var html = await _factory.CreateClient().GetStringAsync("/Production/Reports/ProgressYearly");

        var options = Regex.Matches(Regex.Match(html, "<select[^>]*name=\"Date\">(.*?)</select>").Groups[1].Value, "<option value=\"([^\"]+)\">([^<]+)</option>");
        Assert.Equal(40, options.Count);
        Assert.Equal($"Year {DateTime.Today.Year}", options[0].Groups[2].Value);
        // Each year's value is the 26th of the last month of the year before, so the oldest of the
        // forty options, year minus 39, uses year minus 40.
        Assert.Equal($"{DateTime.Today.Year - 1}-12-26", options[0].Groups[1].Value);
        Assert.Equal($"Year {DateTime.Today.Year - 39}", options[39].Groups[2].Value);
        Assert.Equal($"{DateTime.Today.Year - 40}-12-26", options[39].Groups[1].Value);
    }
}
