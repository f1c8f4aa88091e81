using Cysano.NCubeUI.UI;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Cysano.NCubeUI.TagHelpers.Public;

/// <summary>A &lt;script asp-location="…"&gt; block: handed to the html helper, which the layout renders at that place.</summary>
[HtmlTargetElement("script", Attributes = "asp-location")]
public class ScriptTagHelper(ICysanoHtmlHelper cysanoHtml) : TagHelper
{
    [HtmlAttributeName("asp-location")]
    public ResourceLocation Location { get; set; }

    public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        cysanoHtml.AppendInlineScript(Location, (await output.GetChildContentAsync()).GetContent());
        output.SuppressOutput();
    }
}

/// <summary>A &lt;style asp-location="true"&gt; block goes into the head; with false it stays where it is.</summary>
[HtmlTargetElement("style", Attributes = "asp-location")]
public class StyleTagHelper(ICysanoHtmlHelper cysanoHtml) : TagHelper
{
    [HtmlAttributeName("asp-location")]
    public Boolean Location { get; set; }

    public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        if (!Location) return;
        cysanoHtml.AppendInlineStyle((await output.GetChildContentAsync()).GetContent());
        output.SuppressOutput();
    }
}
