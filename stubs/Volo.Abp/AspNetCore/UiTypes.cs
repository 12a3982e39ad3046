// Stand-ins for ABP UI types that no registry serves (Volo.Abp.AspNetCore.Mvc.UI.Widgets, .Bundling,
// .Theming, Volo.Abp.ObjectExtending, Volo.Abp.Application.Dtos). The widget attribute is metadata
// only: nothing here bundles or serves the files it names.
using System;
using System.Collections.Generic;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets
{
    [AttributeUsage(AttributeTargets.Class)]
    public class WidgetAttribute : Attribute
    {
        public string[] ScriptFiles { get; set; }
        public string[] StyleFiles { get; set; }
        public Type[] ScriptTypes { get; set; }
        public Type[] StyleTypes { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public abstract class BundleContributor
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming
{
    public interface ITheme
    {
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class ExtensibleObject
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>
    {
        public ListResultDto()
        {
        }

        public ListResultDto(IReadOnlyList<T> items)
        {
            Items = items;
        }

        public IReadOnlyList<T> Items { get; set; } = Array.Empty<T>();
    }
}
