/*
 * Prepares the progress query page. On GET it loads projects with the "Production" argument into a
 * dropdown led by a blank option. It presets a date range that runs from the first day of the
 * current month through today. Both range ends reuse the monthly progress display key.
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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProgressQuery;

public class IndexModel : PageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "ProjectName")]
    public Guid ProjectId { get; set; }
    [Display(Name = "ProgressMonthlyReportFilterDate")]
    public DateTime StartTime { get; set; }
    [Display(Name = "ProgressMonthlyReportFilterDate")]
    public DateTime EndTime { get; set; }
    public List<SelectListItem> ProjectList { get; set; }
    public IndexModel(IProjectInfoAppService projectService)
    {
        _projectService=projectService;
    }
    public async Task OnGetAsync()
    {
        var result = await _projectService.GetAllListAsync("Production");
        ProjectList=result.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        // The blank option goes first, so no project starts selected.
        ProjectList.Insert(0,new SelectListItem("",""));
        // Subtracting Day-1 days lands on the first of the month: on day 17 this adds -16, giving
        // day 1, and on day 1 it adds 0.
        StartTime = DateTime.Today.AddDays(1-DateTime.Today.Day);
        // Today at midnight, so on day 1 the start and end are the same date.
        EndTime = DateTime.Today;
    }
}
