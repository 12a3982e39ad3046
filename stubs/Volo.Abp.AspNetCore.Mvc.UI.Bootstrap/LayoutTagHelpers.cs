// Stand-in for ABP's modal and grid tag helpers (Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, not served):
// abp-modal and its header, body and footer, abp-row and abp-column, as plain Bootstrap markup.
using System;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Modal
{
    public enum AbpModalSize
    {
        Default,
        Small,
        Large,
        ExtraLarge
    }

    [Flags]
    public enum AbpModalButtons
    {
        None = 0,
        Save = 1,
        Cancel = 2,
        Close = 4
    }

    [HtmlTargetElement("abp-modal")]
    public class AbpModalTagHelper : TagHelper
    {
        /// <summary>Nullable, so that Razor takes a value such as "AbpModalSize.Large" as C#.</summary>
        public AbpModalSize? Size { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            var size = Size switch
            {
                AbpModalSize.Small => " modal-sm",
                AbpModalSize.Large => " modal-lg",
                AbpModalSize.ExtraLarge => " modal-xl",
                _ => ""
            };
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "modal");
            output.PreContent.AppendHtml($"<div class=\"modal-dialog{size}\"><div class=\"modal-content\">");
            output.PostContent.AppendHtml("</div></div>");
        }
    }

    [HtmlTargetElement("abp-modal-header")]
    public class AbpModalHeaderTagHelper : TagHelper
    {
        public string Title { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.TagMode = TagMode.StartTagAndEndTag;
            output.Attributes.SetAttribute("class", "modal-header");
            // The header renders only the title in this stub, while ABP's modal header also adds a
            // close button.
            output.PreContent.AppendHtml($"<h5 class=\"modal-title\">{WebUtility.HtmlEncode(Title)}</h5>");
        }
    }

    [HtmlTargetElement("abp-modal-body")]
    public class AbpModalBodyTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "modal-body");
        }
    }

    [HtmlTargetElement("abp-modal-footer")]
    public class AbpModalFooterTagHelper : TagHelper
    {
        public AbpModalButtons Buttons { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.TagMode = TagMode.StartTagAndEndTag;
            output.Attributes.SetAttribute("class", "modal-footer");
            var buttons = new StringBuilder();
            // Captions are fixed English text in this stub; ABP takes Cancel, Close and Save from
            // its localization resource.
            if (Buttons.HasFlag(AbpModalButtons.Cancel))
            {
                buttons.Append("<button type=\"button\" class=\"btn btn-secondary\" data-bs-dismiss=\"modal\">Cancel</button>");
            }
            if (Buttons.HasFlag(AbpModalButtons.Close))
            {
                buttons.Append("<button type=\"button\" class=\"btn btn-secondary\" data-bs-dismiss=\"modal\">Close</button>");
            }
            if (Buttons.HasFlag(AbpModalButtons.Save))
            {
                buttons.Append("<button type=\"submit\" class=\"btn btn-primary\">Save</button>");
            }
            output.Content.AppendHtml(buttons.ToString());
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Grid
{
    [HtmlTargetElement("abp-row")]
    public class AbpRowTagHelper : TagHelper
    {
        public bool Gutters { get; set; } = true;

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", ("row " + (Gutters ? "" : "g-0 ") + output.Attributes["class"]?.Value).Trim());
        }
    }

    [HtmlTargetElement("abp-column")]
    public class AbpColumnTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", ("col " + output.Attributes["class"]?.Value).Trim());
        }
    }
}
