// Stand-in for ABP's AutoMapper integration (Volo.Abp.AutoMapper and Volo.Abp.ObjectMapping, not
// served), on the real AutoMapper 14.0.0: the profiles of the assemblies named by AddMaps<T>() form
// one mapper, checked at start where AddMaps asked for validation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule
    {
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            // Builds, and so validates, the mapping configuration at start.
            context.ServiceProvider.GetService<IObjectMapper>();
        }
    }

    public class AbpAutoMapperOptions
    {
        public List<(Assembly Assembly, bool Validate)> Maps { get; } = new();

        public void AddMaps<TModule>(bool validate = false)
        {
            Maps.Add((typeof(TModule).Assembly, validate));
        }
    }

    public class AutoMapperObjectMapper : IObjectMapper
    {
        private readonly IMapper _mapper;

        public AutoMapperObjectMapper(IOptions<AbpAutoMapperOptions> options)
        {
            var maps = options.Value.Maps;
            var configuration = new MapperConfiguration(cfg => cfg.AddMaps(maps.Select(m => m.Assembly)));
            foreach (var map in maps.Where(m => m.Validate))
            {
                new MapperConfiguration(cfg => cfg.AddMaps(map.Assembly)).AssertConfigurationIsValid();
            }
            _mapper = configuration.CreateMapper();
        }

        public TDestination Map<TSource, TDestination>(TSource source) => _mapper.Map<TSource, TDestination>(source);
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        /// <summary>
        /// TContext is ignored in this stub: every call registers the one shared IObjectMapper,
        /// whereas ABP sets up a mapper for that context type.
        /// </summary>
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            services.TryAddSingleton<IObjectMapper, AutoMapperObjectMapper>();
            return services;
        }
    }
}
