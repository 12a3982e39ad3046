/*
 * Backs the yearly statement page filter. It loads the "Production" project list into the dropdown
 * and presets a single month plus a start-to-end month range, all as "yyyy-MM" strings.
 */
using Zalvotia.Ics.ProjectManagement.Projects;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.StatementYearly
{
    public class IndexModel : PageModel
    {
        private readonly IProjectInfoAppService _projectService;
        [SelectItems(nameof(ProjectList))]
        [Display(Name = "ProjectName")]
        public System.Guid ProjectId { get; set; }
        [Display(Name = "MonthlyReportFilterDate")]
        public string Date { get; set; }

        [Display(Name = "FilterStartMonth")]
        public string StartMonth { get; set; }

        [Display(Name = "FilterEndMonth")]
        public string EndMonth { get; set; }

        public List<SelectListItem> ProjectList { get; set; }

        public IndexModel(IProjectInfoAppService projectService)
        {
            _projectService = projectService;
        }

        public async Task OnGetAsync()
        {
            var projectList = await _projectService.GetAllListAsync("Production");
            // No blank entry is inserted here, unlike the sibling report pages.
            ProjectList = projectList.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
            Date = System.DateTime.Today.ToString("yyyy-MM");
            // Going back 23 months makes the range cover 24 calendar months, counting both ends.
            // If today falls in month 12 of year Y, StartMonth is January of year Y-1 and EndMonth
            // is month 12 of year Y.
            StartMonth = System.DateTime.Today.AddMonths(-23).ToString("yyyy-MM");
            EndMonth = System.DateTime.Today.ToString("yyyy-MM");
        }
    }
}
