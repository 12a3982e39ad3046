/*
 * Prepares the daily progress report filter page. On GET it loads projects with the "Production"
 * argument, where the plain daily report passes "Default". The projects are shaped into a dropdown
 * with a blank first entry. The date is preset to today as a year-month-day string.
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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProgressDayly;

public class IndexModel : PageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "ProjectName")]
    public Guid ProjectId { get; set; }
    [Display(Name = "ProgressDaylyReportFilterDate")]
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
        // The empty option sits first, so no project is preselected when the page opens.
        ProjectList.Insert(0,new SelectListItem("",""));

        // Uses the server's local date, formatted as text rather than kept as a DateTime.
        Date = DateTime.Today.ToString("yyyy-MM-dd");
    }
}
