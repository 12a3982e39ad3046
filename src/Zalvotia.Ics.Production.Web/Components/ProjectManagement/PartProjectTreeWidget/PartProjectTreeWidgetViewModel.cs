/*
 * View model carrying SysNo to the part-project tree widget.
 */
namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.PartProjectTreeWidget;

public class PartProjectTreeWidgetViewModel
{
    public string SysNo { get; set; }
}
