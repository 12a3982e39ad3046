/*
 * Backs the quarterly report filter page. OnGetAsync fills the ProjectList dropdown from
 * GetAllListAsync called with no argument, unlike the pages that pass "Production". It puts a
 * blank entry first and sets Date to the current year.
 */
using Zalvotia.Ics.ProjectManagement.Projects;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.Quarterly
{
    public class IndexModel : PageModel
    {
        private readonly IProjectInfoAppService _projectService;
        [SelectItems(nameof(ProjectList))]
        [Display(Name = "QuarterlyReportProjectName")]
        public System.Guid ProjectId { get; set; }
        [Display(Name = "QuarterlyReportFilterDate")]
        public string Date { get; set; }
        public List<SelectListItem> ProjectList { get; set; }

        public IndexModel(IProjectInfoAppService projectService)
        {
            _projectService = projectService;
        }

        public async Task OnGetAsync()
        {
            var projectList = await _projectService.GetAllListAsync();
            ProjectList = projectList.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
            ProjectList.Insert(0, new SelectListItem("", ""));
            // Date holds only the four-digit year, so in year Y the filter starts as "Y".
            Date = System.DateTime.Today.ToString("yyyy");
        }
    }
}
