/*
 * Prepares the monthly report filter page. On GET it loads projects from the project service with
 * the "Default" argument into a dropdown led by a blank option. It also presets a year-month
 * string. From day 26 onward, that string names the next month rather than the current one.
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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.Monthly;

public class IndexModel : PageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "MonthlyReportProjectName")]
    public Guid ProjectId { get; set; }
    [Display(Name = "MonthlyReportFilterDate")]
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
        // Index 0 puts the empty option before every project, so the dropdown opens with nothing
        // chosen.
        ProjectList.Insert(0,new SelectListItem("",""));

        var current = DateTime.Today;
        // Days 26 and later roll forward a month: day 25 of month 11 gives month 11, day 26 gives
        // month 12, and day 26 of month 12 gives month 1 of the next year through AddMonths.
        if (current.Day >= 26)
        {
            current = current.AddMonths(1);
        }
        // Only the year and month are kept, so the day used above does not reach the page.
        Date = current.ToString("yyyy-MM");
    }
}
