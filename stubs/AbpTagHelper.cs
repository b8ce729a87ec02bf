// Stand-in for the UI framework's tag helpers.
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

[HtmlTargetElement("*")]
public class AbpTagHelper : TagHelper
{
    public string ButtonType { get; set; }
    public IHtmlContent Text { get; set; }

    /// <summary>
    /// Maps every abp- tag to a plain element with Bootstrap classes; ABP's own input helpers also
    /// render labels and validation.
    /// </summary>
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var name = context.TagName;
        if (!name.StartsWith("abp-") || name is "abp-script" or "abp-style") return;
        var css = name[4..] switch { "column" => "col-md", "button" => "", "input" => "form-control mb-3", "select" => "form-select mb-3", "dropdown-button" => "dropdown-toggle", var other => other };
        output.TagName = name.EndsWith("bundle") ? null : name is "abp-input" or "abp-select" or "abp-table" ? name[4..] : name.EndsWith("button") ? "button" : "div";
        if (name is "abp-select" or "abp-button") output.TagMode = TagMode.StartTagAndEndTag;
        if (Text != null) output.Content.SetHtmlContent(Text);
        if (css == "dropdown-toggle") output.Attributes.Add("data-bs-toggle", "dropdown");
        if (ButtonType != null) css += " btn btn-" + ButtonType.ToLower().Replace('_', '-');
        output.Attributes.SetAttribute("class", $"{css} {output.Attributes["class"]?.Value}".Trim());
    }
}

[HtmlTargetElement("abp-input")]
public class AbpInputTagHelper(IHtmlGenerator generator) : InputTagHelper(generator);

[HtmlTargetElement("abp-select")]
public class AbpSelectTagHelper(IHtmlGenerator generator) : SelectTagHelper(generator);

[HtmlTargetElement("abp-script")]
[HtmlTargetElement("abp-style")]
public class AbpBundleTagHelper : TagHelper
{
    public string Src { get; set; }
    public Type Type { get; set; }

    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        // Emits one tag per element, whereas ABP merges contributor files into bundles.
        var src = Src ?? ((Bundling.TagHelpers.BundleContributor)Activator.CreateInstance(Type)).Path;
        output.Content.SetHtmlContent(context.TagName == "abp-script" ? $"<script src=\"{src}\"></script>" : $"<link rel=\"stylesheet\" href=\"{src}\">");
        output.TagName = null;
    }
}
