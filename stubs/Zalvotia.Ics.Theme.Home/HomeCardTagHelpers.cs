// Stand-in for the maker's home theme (Zalvotia.Ics.Theme.Home, not served): its module and the
// eui-home-card tag helpers, rendered as a plain card.
using System.IO;
using System.Net;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Theme.Home
{
    public class ZalvotiaIcsThemeHomeModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Theme.Home.TagHelpers
{
    [HtmlTargetElement("eui-home-card")]
    public class EuiHomeCardTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "card eui-home-card");
        }
    }

    [HtmlTargetElement("eui-home-card-header")]
    public class EuiHomeCardHeaderTagHelper : TagHelper
    {
        /// <summary>A text, or HTML such as a localized string of an IHtmlLocalizer.</summary>
        public object Title { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.TagMode = TagMode.StartTagAndEndTag;
            output.Attributes.SetAttribute("class", "card-header");
            var title = WebUtility.HtmlEncode(Title?.ToString());
            if (Title is IHtmlContent html)
            {
                using var writer = new StringWriter();
                html.WriteTo(writer, HtmlEncoder.Default);
                title = writer.ToString();
            }
            output.PreContent.AppendHtml($"<h5 class=\"card-title\">{title}</h5>");
        }
    }

    [HtmlTargetElement("eui-home-card-body")]
    public class EuiHomeCardBodyTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "card-body");
        }
    }
}
