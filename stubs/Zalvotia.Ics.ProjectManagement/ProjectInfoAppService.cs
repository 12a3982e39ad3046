// Stand-in for the maker's project-management module (Zalvotia.Ics.ProjectManagement, not served):
// the project service reads its projects, each with the sysNo of its system, from the configuration
// section ProjectManagement:Projects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ProjectManagement.Projects.Dtos;

namespace Zalvotia.Ics.ProjectManagement
{
    public class ProjectManagementApplicationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddTransient<Projects.IProjectInfoAppService, Projects.ProjectInfoAppService>();
        }
    }
}

namespace Zalvotia.Ics.ProjectManagement.Projects.Dtos
{
    public class ProjectInfoDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}

namespace Zalvotia.Ics.ProjectManagement.Projects
{
    public interface IProjectInfoAppService
    {
        /// <summary>All projects, or only those of the system named by sysNo.</summary>
        Task<ListResultDto<ProjectInfoDto>> GetAllListAsync(string sysNo = null);
    }

    public class ProjectInfoAppService(IConfiguration configuration) : IProjectInfoAppService
    {
        private class ProjectRecord : ProjectInfoDto
        {
            public string SysNo { get; set; }
        }

        public Task<ListResultDto<ProjectInfoDto>> GetAllListAsync(string sysNo = null)
        {
            var projects = configuration.GetSection("ProjectManagement:Projects").Get<List<ProjectRecord>>() ?? new();
            var items = projects
                .Where(p => sysNo == null || p.SysNo == sysNo)
                .Select(p => new ProjectInfoDto { Id = p.Id, Name = p.Name })
                .ToList();
            return Task.FromResult(new ListResultDto<ProjectInfoDto>(items));
        }
    }
}
