/*
 * Gives the card widget its own view model type, inheriting every member, including SysNo,
 * unchanged.
 */
using Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.PartProjectTreeWidget;

namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.AllProjectTreeCardWidget;

public class AllProjectTreeCardWidgetViewModel :PartProjectTreeWidgetViewModel
{
   
}
