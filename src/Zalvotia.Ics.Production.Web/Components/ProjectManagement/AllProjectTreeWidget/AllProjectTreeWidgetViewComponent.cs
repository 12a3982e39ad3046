/*
 * Renders the full project tree widget by wrapping the caller's sysNo in an
 * AllProjectTreeWidgetViewModel and handing it to Default.cshtml at a fixed path.
 */
using System;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.AllProjectTreeWidget;

/// <summary>
/// Registers the zTree script and style contributors and the widget's own script, so ABP includes
/// them on any page that uses this widget.
/// </summary>
[Widget(
    ScriptTypes = new[] { typeof(zTreeScriptContributor) },
    StyleTypes = new[] { typeof(zTreeStyleContributor) },
    ScriptFiles = new[] { "/Components/ProjectManagement/AllProjectTreeWidget/Default.cshtml.js" }
    )]
public class AllProjectTreeWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(
        string sysNo)
    {
        var model = new AllProjectTreeWidgetViewModel()
        {
            SysNo = sysNo
        };

        return await Task.FromResult(View(
            "~/Components/ProjectManagement/AllProjectTreeWidget/Default.cshtml",
            model
        ));
    }
}
