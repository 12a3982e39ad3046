/*
 * Prepares the monthly progress report filter page. On GET it loads projects with the "Production"
 * argument into a dropdown led by a blank option. It also presets a year-month string that moves
 * to the next month from day 26 on, the same rule the plain monthly report uses.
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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProgressMonthly;

public class IndexModel : PageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "ProjectName")]
    public Guid ProjectId { get; set; }
    [Display(Name = "ProgressMonthlyReportFilterDate")]
    public string Date { get; set; }

    public List<SelectListItem> ProjectList { get; set; }
    public IndexModel(IProjectInfoAppService projectService)
    {
        _projectService=projectService;
    }
    public async Task OnGetAsync()
    {
        var result = await _projectService.GetAllListAsync("Production");
        ProjectList=result.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        // Index 0 keeps the empty option ahead of all projects.
        ProjectList.Insert(0,new SelectListItem("",""));

        var current = DateTime.Today;
        // From day 26 the month advances: day 26 of month 4 yields month 5, and day 26 of month 12
        // yields month 1 of the following year.
        if (current.Day >= 26)
        {
            current = current.AddMonths(1);
        }
        // Only year and month survive the format, so the day chosen above is dropped.
        Date = current.ToString("yyyy-MM");
    }
}
