// Stand-in for the form attributes of ABP's Bootstrap tag helpers
// (Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, not served); AbpDynamicFormTagHelper honours them.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public enum AbpFormControlSize
    {
        Default,
        Small,
        Medium,
        Large
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class FormControlSizeAttribute : Attribute
    {
        public FormControlSizeAttribute(AbpFormControlSize size)
        {
            Size = size;
        }

        public AbpFormControlSize Size { get; }
    }

    /// <summary>Names the property of the page model that holds the select's options.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SelectItemsAttribute : Attribute
    {
        public SelectItemsAttribute(string itemsListPropertyName)
        {
            ItemsListPropertyName = itemsListPropertyName;
        }

        public string ItemsListPropertyName { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DynamicFormIgnoreAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ReadOnlyInputAttribute : Attribute
    {
    }
}
