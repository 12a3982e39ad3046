// Stand-in for the maker's prefabrication-yard module (Zalvotia.Ics.PrefabricationYard, not served):
// its web module and the pedestal group and area services, which read their records from the
// configuration sections PrefabricationYard:PedestalGroups and PrefabricationYard:PedestalAreas.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.PrefabricationYard.Pedestals;

namespace Zalvotia.Ics.PrefabricationYard.Web
{
    public class PrefabricationYardWebModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddTransient<IPrefabricationYardPedestalGroupAppService, PrefabricationYardPedestalGroupAppService>();
            context.Services.AddTransient<IPrefabricationYardPedestalAreaAppService, PrefabricationYardPedestalAreaAppService>();
        }
    }
}

namespace Zalvotia.Ics.PrefabricationYard.Pedestals
{
    public class PrefabricationYardPedestalGroupDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class PrefabricationYardPedestalAreaDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public interface IPrefabricationYardPedestalGroupAppService
    {
        Task<PrefabricationYardPedestalGroupDto> GetAsync(Guid id);
    }

    public interface IPrefabricationYardPedestalAreaAppService
    {
        Task<PrefabricationYardPedestalAreaDto> GetAsync(Guid id);
    }

    public class PrefabricationYardPedestalGroupAppService(IConfiguration configuration) : IPrefabricationYardPedestalGroupAppService
    {
        public Task<PrefabricationYardPedestalGroupDto> GetAsync(Guid id) =>
            Task.FromResult(Find<PrefabricationYardPedestalGroupDto>(configuration, "PrefabricationYard:PedestalGroups", id, x => x.Id));

        internal static T Find<T>(IConfiguration configuration, string section, Guid id, Func<T, Guid> key) =>
            (configuration.GetSection(section).Get<List<T>>() ?? new List<T>()).FirstOrDefault(x => key(x) == id)
            ?? throw new KeyNotFoundException($"There is no entity in {section} with id {id}.");
    }

    public class PrefabricationYardPedestalAreaAppService(IConfiguration configuration) : IPrefabricationYardPedestalAreaAppService
    {
        public Task<PrefabricationYardPedestalAreaDto> GetAsync(Guid id) =>
            Task.FromResult(PrefabricationYardPedestalGroupAppService.Find<PrefabricationYardPedestalAreaDto>(configuration, "PrefabricationYard:PedestalAreas", id, x => x.Id));
    }
}
