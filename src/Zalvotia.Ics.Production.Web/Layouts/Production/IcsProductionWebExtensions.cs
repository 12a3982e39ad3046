/*
 * Extension methods on ITheme that return fixed app-relative paths to two Razor layouts. The theme
 * argument is never read, so every theme gets the same paths.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Production.Web.Layouts.Production
{
    public static class IcsProductionWebExtensions
    {
        public static string GetProjectApplicationLayout(this ITheme theme)
        {
            return "~/Layouts/Production/ProjectApplication.cshtml";
        }

        public static string GetProjectComponentTypeApplicationLayout(this ITheme theme)
        {
            return "~/Layouts/Production/ProjectComponentTypeApplication.cshtml";
        }
    }
}
