/*
 * Backs the monthly statement page filter. OnGetAsync builds a project select list from what
 * GetAllListAsync returns for "Production", puts a blank first entry, and presets Date to the
 * current month.
 */
using Zalvotia.Ics.ProjectManagement.Projects;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.StatementMonthly
{
    public class IndexModel : PageModel
    {
        private readonly IProjectInfoAppService _projectService;
        [SelectItems(nameof(ProjectList))]
        [Display(Name = "ProjectName")]
        public System.Guid ProjectId { get; set; }
        [Display(Name = "MonthlyReportFilterDate")]
        public string Date { get; set; }

        public List<SelectListItem> ProjectList { get; set; }

        public IndexModel(IProjectInfoAppService projectService)
        {
            _projectService = projectService;
        }

        public async Task OnGetAsync()
        {
            var projectList = await _projectService.GetAllListAsync("Production");
            ProjectList = projectList.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
            ProjectList.Insert(0, new SelectListItem("", ""));
            // The "yyyy-MM" format keeps only year and month; for example, month 3 of year Y gives
            // "Y-03".
            Date = System.DateTime.Today.ToString("yyyy-MM");
        }
    }
}
