/*
 * Builds the Production menu only when the main menu is being built. Each entry's text comes from
 * the module's localization resource under a "Menu:" key. Each entry's name is its parent's name,
 * a dot and its own name, so every name starts with Production.
 */
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production.Web.Menus;

/// <summary>
/// Adds the module's pages, other than modals and Select dialogs, to the main menu.
/// </summary>
public class ProductionMenuContributor : IMenuContributor
{
    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Without this check the entries would be added to every menu this contributor is called
        // for.
        if (context.Menu.Name != StandardMenus.Main)
        {
            return Task.CompletedTask;
        }
        var l = context.GetLocalizer<ProductionResource>();
        var production = new ApplicationMenuItem("Production", l["Menu:Production"]);
        // Each pair gives the name suffix and the page URL: ("Bindings", "/Production/Bindings")
        // becomes item Production.Bindings, with text l["Menu:Bindings"], linking to
        // /Production/Bindings.
        foreach (var (name, url) in new[]
                 {
                     ("ProductionOrder", "/Production/Orders/ProductionOrder"),
                     ("ProductionLinePlan", "/Production/Plans/ProductionLinePlan"),
                     ("PlansDaily", "/Production/Plans/Daily"),
                     ("PlansWeekly", "/Production/Plans/Weekly"),
                     ("PlansMonthly", "/Production/Plans/Monthly"),
                     ("Bindings", "/Production/Bindings"),
                     ("Frameworks", "/Production/Frameworks"),
                     ("Pourings", "/Production/Pourings"),
                     ("SprayCurings", "/Production/SprayCurings"),
                     ("InStorage", "/Production/Components/InStorage"),
                     ("OutStorage", "/Production/Components/OutStorage"),
                     ("ProductionPouringOrderRecord", "/Production/PouringOrders/ProductionPouringOrderRecord"),
                     ("RecordSecurity", "/Production/PouringOrders/RecordSecurity")
                 })
        {
            production.AddItem(new ApplicationMenuItem("Production." + name, l["Menu:" + name], url));
        }
        var reports = new ApplicationMenuItem("Production.Reports", l["Menu:Reports"]);
        // Each report name is the name suffix, the localization key suffix and the URL segment at
        // once. "Monthly" gives Production.Reports.Monthly, the text key Menu:ReportsMonthly with
        // no separator, and the link /Production/Reports/Monthly.
        foreach (var report in new[]
                 {
                     "Dayly", "Monthly", "Quarterly", "Yearly", "ProgressDayly", "ProgressMonthly", "ProgressQuarterly",
                     "ProgressYearly", "ProgressQuery", "StatementMonthly", "StatementYearly", "ProjectCount", "ProcessQuery"
                 })
        {
            reports.AddItem(new ApplicationMenuItem("Production.Reports." + report, l["Menu:Reports" + report], "/Production/Reports/" + report));
        }
        // The reports group is added after the other entries, so it comes last under Production;
        // Production joins the main menu only once it is fully built.
        production.AddItem(reports);
        context.Menu.AddItem(production);
        return Task.CompletedTask;
    }
}
