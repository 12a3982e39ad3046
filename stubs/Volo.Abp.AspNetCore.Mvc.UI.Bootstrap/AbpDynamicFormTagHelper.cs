// Stand-in for ABP's abp-dynamic-form, abp-input and abp-select tag helpers
// (Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, not served): a form with a field for each property of the
// model, or one field, honouring [Display], [HiddenInput], [DynamicFormIgnore], [ReadOnlyInput],
// [FormControlSize], [SelectItems] and enum types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    /// <summary>
    /// In this stub abp-select gets its choices only from [SelectItems] or an enum type. ABP's
    /// abp-select also accepts an asp-items attribute, which this stub does not bind.
    /// </summary>
    [HtmlTargetElement("abp-input")]
    [HtmlTargetElement("abp-select")]
    public class AbpInputTagHelper : AbpFormFieldTagHelperBase
    {
        [HtmlAttributeName("asp-for")]
        public ModelExpression For { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = null;
            var attributes = ((DefaultModelMetadata)For.Metadata).Attributes.PropertyAttributes;
            output.Content.SetHtmlContent(RenderField(For.Metadata, attributes, For.Name, For.Model));
        }
    }

    [HtmlTargetElement("abp-dynamic-form")]
    public class AbpDynamicFormTagHelper : AbpFormFieldTagHelperBase
    {
        [HtmlAttributeName("abp-model")]
        public ModelExpression Model { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "form";
            output.TagMode = TagMode.StartTagAndEndTag;
            var html = new StringBuilder();
            var method = output.Attributes["method"]?.Value?.ToString();
            if (string.Equals(method, "post", StringComparison.OrdinalIgnoreCase))
            {
                var tokens = ViewContext.HttpContext.RequestServices.GetRequiredService<IAntiforgery>().GetAndStoreTokens(ViewContext.HttpContext);
                html.Append($"<input type=\"hidden\" name=\"{tokens.FormFieldName}\" value=\"{tokens.RequestToken}\" />");
            }
            foreach (var property in Model.Metadata.Properties)
            {
                var attributes = ((DefaultModelMetadata)property).Attributes.PropertyAttributes;
                if (attributes.OfType<DynamicFormIgnoreAttribute>().Any())
                {
                    continue;
                }
                var name = string.IsNullOrEmpty(Model.Name) ? property.PropertyName : Model.Name + "." + property.PropertyName;
                var value = Model.Model == null ? null : property.PropertyGetter(Model.Model);
                html.Append(RenderField(property, attributes, name, value));
            }
            output.PreContent.AppendHtml(html.ToString());
        }
    }

    public abstract class AbpFormFieldTagHelperBase : TagHelper
    {
        [HtmlAttributeNotBound]
        [ViewContext]
        public ViewContext ViewContext { get; set; }

        protected string RenderField(ModelMetadata property, IReadOnlyList<object> attributes, string name, object value)
        {
            var id = name.Replace('.', '_');
            if (attributes.OfType<HiddenInputAttribute>().Any())
            {
                return $"<input type=\"hidden\" id=\"{id}\" name=\"{name}\" value=\"{Encode(value)}\" />";
            }
            var size = attributes.OfType<FormControlSizeAttribute>().FirstOrDefault()?.Size ?? AbpFormControlSize.Default;
            var sizeClass = size switch
            {
                AbpFormControlSize.Small => " form-control-sm",
                AbpFormControlSize.Large => " form-control-lg",
                _ => ""
            };
            var field = new StringBuilder($"<div class=\"mb-3\"><label class=\"form-label\" for=\"{id}\">{WebUtility.HtmlEncode(property.GetDisplayName())}</label>");
            var items = GetSelectItems(property, attributes, value);
            if (items != null)
            {
                field.Append($"<select class=\"form-select{sizeClass}\" id=\"{id}\" name=\"{name}\">");
                foreach (var item in items)
                {
                    var selected = item.Selected || (value != null && item.Value == FormatValue(value)) ? " selected" : "";
                    field.Append($"<option value=\"{WebUtility.HtmlEncode(item.Value)}\"{selected}>{WebUtility.HtmlEncode(item.Text)}</option>");
                }
                field.Append("</select>");
            }
            else
            {
                // Bool and numeric properties get a plain text input here, whereas ABP's abp-input
                // renders a checkbox for bool properties.
                var type = property.UnderlyingOrModelType == typeof(DateTime) ? "date" : "text";
                var readOnly = attributes.OfType<ReadOnlyInputAttribute>().Any() ? " readonly" : "";
                // No validation message element is written here, whereas ABP's abp-input adds one
                // for each field.
                field.Append($"<input type=\"{type}\" class=\"form-control{sizeClass}\" id=\"{id}\" name=\"{name}\" value=\"{Encode(value)}\"{readOnly} />");
            }
            return field.Append("</div>").ToString();
        }

        private IEnumerable<SelectListItem> GetSelectItems(ModelMetadata property, IReadOnlyList<object> attributes, object value)
        {
            var selectItems = attributes.OfType<SelectItemsAttribute>().FirstOrDefault();
            if (selectItems != null)
            {
                var pageModel = ViewContext.ViewData.Model;
                return pageModel?.GetType().GetProperty(selectItems.ItemsListPropertyName)?.GetValue(pageModel) as IEnumerable<SelectListItem>
                       ?? Enumerable.Empty<SelectListItem>();
            }
            var enumType = property.UnderlyingOrModelType;
            if (!enumType.IsEnum)
            {
                return null;
            }
            var localizer = GetLocalizer(property.ContainerType ?? enumType);
            var items = Enum.GetNames(enumType)
                .Select(n => new SelectListItem(localizer?[$"{enumType.Name}.{n}"] ?? n, n))
                .ToList();
            if (property.IsNullableValueType)
            {
                items.Insert(0, new SelectListItem("", ""));
            }
            return items;
        }

        private IStringLocalizer GetLocalizer(Type type)
        {
            var services = ViewContext.HttpContext.RequestServices;
            var provider = services.GetRequiredService<IOptions<MvcDataAnnotationsLocalizationOptions>>().Value.DataAnnotationLocalizerProvider;
            return provider?.Invoke(type, services.GetRequiredService<IStringLocalizerFactory>());
        }

        private static string FormatValue(object value) =>
            value is DateTime date ? date.ToString("yyyy-MM-dd") : value?.ToString();

        private static string Encode(object value) => WebUtility.HtmlEncode(FormatValue(value) ?? "");
    }
}
