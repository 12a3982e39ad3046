/*
 * Prepares the daily report filter page. On GET it fetches the project list from the project
 * service with the "Default" argument and turns each project into a dropdown option, with the name
 * as text and the Id as value. A blank option is placed first, and the date is preset to today.
 * ProjectId is tied to that dropdown through SelectItems.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using Zalvotia.Ics.ProjectManagement.Projects;
using Zalvotia.Ics.ProjectManagement.Projects.Dtos;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.Dayly;

public class IndexModel : PageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "DaylyReportProjectName")]
    public Guid ProjectId { get; set; }
    [Display(Name = "DaylyReportFilterDate")]
    public string Date { get; set; }

    public List<SelectListItem> ProjectList { get; set; }
    public IndexModel(IProjectInfoAppService projectService)
    {
        _projectService=projectService;
    }
    public async Task OnGetAsync()
    {
        var result = await _projectService.GetAllListAsync("Default");
        ProjectList=result.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        // Inserting at index 0 puts an option with empty text and empty value at the top of the
        // dropdown, ahead of every project.
        ProjectList.Insert(0,new SelectListItem("",""));

        // The date is stored as a string in year-month-day form, not as a DateTime.
        Date = DateTime.Today.ToString("yyyy-MM-dd");
    }
}
