/*
 * Collects what views add while a page renders and lets the layout write it out. Appends only add
 * to lists kept on the instance, in the order they are made. The Generate methods read those lists
 * when the layout calls them, turning paths that start with ~/ into addresses under the request's
 * path base. CSS files are de-duplicated, scripts are grouped by location, and inline styles and
 * scripts are written unencoded.
 */
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using System.Text;
using System.Text.Encodings.Web;

namespace Cysano.NCubeUI.UI;

/// <summary>Where in the page a script goes.</summary>
public enum ResourceLocation
{
    Head,
    HeadLast,
    Header,
    Body,
    Foot,
    Footer,
    Last,
    PageLast,
}

/// <summary>Collects, while a view renders, what the layout puts into the page: title, css files, styles and scripts.</summary>
public interface ICysanoHtmlHelper
{
    void AppendTitleParts(String part);

    void AppendCssFileParts(String path);

    void AppendScriptParts(ResourceLocation location, String path);

    /// <summary>An inline style block for the head.</summary>
    void AppendInlineStyle(String content);

    void AppendInlineScript(ResourceLocation location, String content);

    IHtmlContent GenerateTitle(String defaultTitle);

    IHtmlContent GenerateCssFiles();

    IHtmlContent GenerateInlineStyles();

    /// <summary>The script files, then the inline scripts, of <paramref name="location"/>.</summary>
    IHtmlContent GenerateScripts(ResourceLocation location);
}

/// <summary>The request's <see cref="ICysanoHtmlHelper"/>.</summary>
public class CysanoHtmlHelper(IHttpContextAccessor httpContextAccessor) : ICysanoHtmlHelper
{
    /// <summary>
    /// Each list keeps append order, which is the order in the output.
    /// </summary>
    private readonly List<String> _titles = [];
    private readonly List<String> _cssFiles = [];
    private readonly List<String> _styles = [];
    private readonly List<(ResourceLocation Location, String Path)> _scriptFiles = [];
    private readonly List<(ResourceLocation Location, String Content)> _scripts = [];

    public void AppendTitleParts(String part) => _titles.Add(part);

    public void AppendCssFileParts(String path) => _cssFiles.Add(path);

    public void AppendScriptParts(ResourceLocation location, String path) => _scriptFiles.Add((location, path));

    public void AppendInlineStyle(String content) => _styles.Add(content);

    public void AppendInlineScript(ResourceLocation location, String content) => _scripts.Add((location, content));

    /// <summary>
    /// Parts join with " - " in append order, e.g. "Users - Admin"; with none, the default title is
    /// used; the result is HTML-encoded.
    /// </summary>
    public IHtmlContent GenerateTitle(String defaultTitle) =>
        new HtmlString(HtmlEncoder.Default.Encode(_titles.Count > 0 ? String.Join(" - ", _titles) : defaultTitle));

    /// <summary>
    /// Distinct keeps the first of any repeated path, so two views adding one stylesheet link it
    /// once.
    /// </summary>
    public IHtmlContent GenerateCssFiles() =>
        new HtmlString(String.Concat(_cssFiles.Distinct().Select(p => $"<link rel=\"stylesheet\" href=\"{Content(p)}\" />\n")));

    /// <summary>
    /// Style content goes into the page as written, without encoding.
    /// </summary>
    public IHtmlContent GenerateInlineStyles() =>
        new HtmlString(String.Concat(_styles.Select(s => $"<style>{s}</style>\n")));

    /// <summary>
    /// Within one location, every script file comes before every inline script, whatever order they
    /// were added in.
    /// </summary>
    public IHtmlContent GenerateScripts(ResourceLocation location)
    {
        var html = new StringBuilder();
        foreach (var (_, path) in _scriptFiles.Where(s => s.Location == location))
            html.Append($"<script src=\"{Content(path)}\"></script>\n");
        foreach (var (_, content) in _scripts.Where(s => s.Location == location))
            html.Append($"<script>{content}</script>\n");
        return new HtmlString(html.ToString());
    }

    /// <summary>An app-relative path (~/…) as the browser asks for it.</summary>
    private String Content(String path) =>
        HtmlEncoder.Default.Encode(path.StartsWith("~/") ? httpContextAccessor.HttpContext?.Request.PathBase.Value + path[1..] : path);
}
