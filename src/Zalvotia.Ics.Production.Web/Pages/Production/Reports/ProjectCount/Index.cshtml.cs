/*
 * Backs the project count report page. On GET it loads projects through IProjectInfoAppService,
 * passing the literal "Production", and turns each one into a name/id option for the ProjectId
 * dropdown.
 */
using Zalvotia.Ics.ProjectManagement.Projects;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProjectCount
{
    public class IndexModel : ProductionPageModel
    {
        private readonly IProjectInfoAppService _projectService;
        public string Type { get; set; }

        [SelectItems(nameof(ProjectList))]
        [Display(Name = "ProjectName")]
        public System.Guid ProjectId { get; set; }

        public List<SelectListItem> ProjectList { get; set; }
        public IndexModel(IProjectInfoAppService projectService)
        {
            _projectService = projectService;
        }

        public async Task OnGetAsync()
        {
            var projectList = await _projectService.GetAllListAsync("Production");
            ProjectList = projectList.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
            // A blank entry goes first so the dropdown opens with no project chosen, rather than
            // the first loaded one.
            ProjectList.Insert(0, new SelectListItem("", ""));
        }
    }
}
