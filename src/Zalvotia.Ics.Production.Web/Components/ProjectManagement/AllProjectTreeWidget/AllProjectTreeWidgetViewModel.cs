/*
 * Carries only the sysNo string from the view component to its view.
 */
namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.AllProjectTreeWidget;

public class AllProjectTreeWidgetViewModel
{
    public string SysNo { get; set; }
}
