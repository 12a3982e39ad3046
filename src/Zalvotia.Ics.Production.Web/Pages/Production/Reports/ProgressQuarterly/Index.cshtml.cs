/*
 * Prepares the quarterly progress report filter page. GET loads projects with the "Production"
 * argument into a dropdown headed by a blank option. It then builds a list of 40 quarters,
 * counting back from the one that contains today. Each entry's text is a localized
 * year-and-quarter label, and its value is a date string pointing into the month before the
 * quarter starts.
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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProgressQuarterly;

public class IndexModel : ProductionPageModel
{
    private readonly IProjectInfoAppService _projectService;
    [SelectItems(nameof(ProjectList))]
    [Display(Name = "ProjectName")]
    public Guid ProjectId { get; set; }
    [SelectItems(nameof(QuarterlyList))]
    [Display(Name = "ProgressQuarterlyReportFilterDate")]
    public string Date { get; set; }

    public List<SelectListItem> ProjectList { get; set; }
    public List<SelectListItem> QuarterlyList { get; set; }
    public IndexModel(IProjectInfoAppService projectService)
    {
        _projectService=projectService;
    }
    public async Task OnGetAsync()
    {
        var result = await _projectService.GetAllListAsync("Production");
        ProjectList=result.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        ProjectList.Insert(0,new SelectListItem("",""));

        Date = DateTime.Today.Year.ToString();
        QuarterlyList = new List<SelectListItem>();
        // Snaps to the first day of the current quarter: month 8 gives (8-1)/3*3+1 = 7, and month
        // 3 gives 2/3*3+1 = 1.
        var start=new DateTime(DateTime.Today.Year, (DateTime.Today.Month-1) / 3 * 3 + 1, 1);
        // Forty steps cover the current quarter plus the 39 before it, newest first.
        for (int i = 0; i < 40; i++)
        {
            // Each step moves three months back from the quarter start, so every time value is day
            // 1 of month 1, 4, 7 or 10.
            var time = start.AddMonths(-i *  3);
            // Integer division maps the starting month to its quarter: 1/3+1 = 1, 4/3+1 = 2, 7/3+1
            // = 3, 10/3+1 = 4.
            var quarter = time.Month / 3 + 1;
            // The value is day 1 of the previous month plus 25 days, which is day 26 of that
            // month. For example, the quarter starting in month 7 gets month 6 day 26, and the
            // first quarter gets month 12 day 26 of the year before.
            QuarterlyList.Add(new( L["QuarterlyTextFormat", time.Year,quarter], time.AddMonths(-1).AddDays(25).ToString("yyyy-MM-dd")));
        }
    }
}
