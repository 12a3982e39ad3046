// Stand-in for ABP's JSON localization (Volo.Abp.Localization, not served): a resource is read from
// the "texts" of the JSON files of its virtual folder, in its default culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            this[typeof(TResource)] = resource;
            return resource;
        }
    }

    public class LocalizationResource
    {
        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            DefaultCultureName = defaultCultureName;
        }

        public Type ResourceType { get; }
        public string DefaultCultureName { get; }
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class JsonStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _options;
        private readonly IVirtualFileProvider _files;
        private readonly Dictionary<Type, JsonStringLocalizer> _localizers = new();

        public JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IVirtualFileProvider files)
        {
            _options = options.Value;
            _files = files;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            lock (_localizers)
            {
                if (!_localizers.TryGetValue(resourceSource, out var localizer))
                {
                    // An unregistered resource type yields an empty localizer in this stub, so
                    // every name comes back as itself, marked not found; ABP passes such types to
                    // its inner factory instead.
                    _options.Resources.TryGetValue(resourceSource, out var resource);
                    localizer = new JsonStringLocalizer(resource == null ? new() : ReadTexts(resource));
                    _localizers[resourceSource] = localizer;
                }
                return localizer;
            }
        }

        /// <summary>
        /// Always empty in this stub, so base-name lookups find nothing; ABP passes them to its
        /// inner factory.
        /// </summary>
        public IStringLocalizer Create(string baseName, string location) => new JsonStringLocalizer(new());

        private Dictionary<string, string> ReadTexts(LocalizationResource resource)
        {
            var texts = new Dictionary<string, string>();
            foreach (var path in resource.VirtualJsonPaths)
            {
                foreach (var file in _files.GetDirectoryContents(path).Where(f => f.Name.EndsWith(".json")))
                {
                    using var stream = file.CreateReadStream();
                    using var json = JsonDocument.Parse(stream);
                    if (json.RootElement.GetProperty("culture").GetString() != resource.DefaultCultureName)
                    {
                        continue;
                    }
                    foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
                    {
                        texts[text.Name] = text.Value.GetString();
                    }
                }
            }
            return texts;
        }
    }

    public class JsonStringLocalizer : IStringLocalizer
    {
        private readonly Dictionary<string, string> _texts;

        public JsonStringLocalizer(Dictionary<string, string> texts)
        {
            _texts = texts;
        }

        public LocalizedString this[string name] =>
            _texts.TryGetValue(name, out var value)
                ? new LocalizedString(name, value)
                : new LocalizedString(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = this[name];
                return new LocalizedString(name, string.Format(CultureInfo.CurrentCulture, text.Value, arguments), text.ResourceNotFound);
            }
        }

        /// <summary>
        /// includeParentCultures is ignored in this stub, unlike ABP, which then adds the parent
        /// cultures' texts.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) =>
            _texts.Select(t => new LocalizedString(t.Key, t.Value));
    }
}
