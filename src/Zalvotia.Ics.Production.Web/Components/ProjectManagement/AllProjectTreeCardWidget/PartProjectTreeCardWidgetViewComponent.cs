/*
 * Renders the card tree widget. InvokeAsync wraps the caller's sysNo in an
 * AllProjectTreeCardWidgetViewModel and returns Default.cshtml from a fixed app-relative path, so
 * the view is not looked up by component name; Task.FromResult only wraps the synchronous View
 * result.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.PartProjectTreeWidget;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.AllProjectTreeCardWidget;

public class PartProjectTreeCardWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(
        string sysNo)
    {
        var model = new AllProjectTreeCardWidgetViewModel()
        {
            SysNo = sysNo
        };

        return await Task.FromResult(View(
            "~/Components/ProjectManagement/AllProjectTreeCardWidget/Default.cshtml",
            model
        ));
    }
}
