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

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProgressYearly
{
    /// <summary>
    /// Derives from ProductionPageModel so that L is available to build localized year labels.
    /// </summary>
    public class IndexModel : ProductionPageModel
    {
        private readonly IProjectInfoAppService _projectService;

        [SelectItems(nameof(ProjectList))]
        [Display(Name = "ProjectName")]
        public System.Guid ProjectId { get; set; }

        [SelectItems(nameof(YearList))]
        [Display(Name = "ProgressYearlyReportFilterDate")]
        public string Date { get; set; }

        public List<SelectListItem> ProjectList { get; set; }
        public List<SelectListItem> YearList { get; set; }
        public IndexModel(IProjectInfoAppService projectService)
        {
            _projectService = projectService;
        }

        public async Task OnGetAsync()
        {
            var projectList = await _projectService.GetAllListAsync("Production");
            ProjectList = projectList.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
            ProjectList.Insert(0, new SelectListItem("", ""));

            // Builds a fixed list of 40 options, stepping back one year each time from January
            // 1 of the current year.
            YearList = new List<SelectListItem>();
            DateTime limitDate = DateTime.Today;
            // Anchors the list to January 1 so every step lands on the first day of a year.
            limitDate = new DateTime(limitDate.Year, 1, 1);
            for (int i = 0; i < 40; i++)
            {
                var date = limitDate.AddYears(-i);
                // The label shows only the year, while the value is the year start moved back
                // one month plus 25 days, which is the 26th of the month before. For example,
                // January 1 of year Y gives the value December 26 of year Y-1.
                YearList.Add(new SelectListItem(L["YearlyTextFormat", date.Year], date.AddMonths(-1).AddDays(25).ToString("yyyy-MM-dd")));
            }
        }
    }
}
