using Cysano.NCubeUI.Common;
using DH.Entity;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Razor;
using XCode.Membership;

namespace Cysano.NCube.MVC;

/// <summary>A page text, written as it is.</summary>
public class LocalizedString(String text) : HtmlString(text)
{
    /// <summary>The text.</summary>
    public String Text => Value;
}

/// <summary>Base of the admin views: page texts, the current language and the current user's rights.</summary>
public abstract class CysanoRazorPage<TModel> : RazorPage<TModel>
{
    /// <summary>A page text, with <paramref name="args"/> put into its {0}, {1}… places.</summary>
    public LocalizedString T(String text, params Object[] args) => new(args.Length == 0 ? text : String.Format(text, args));

    /// <summary>The language the user chose, else the first enabled one.</summary>
    public Language Language => Language.Current(Context);

    /// <summary>Whether the user has all of <paramref name="flags"/> on this page's menu entry.</summary>
    public Boolean Has(params PermissionFlags[] flags) =>
        EntityAuthorizeAttribute.Has(Context, ViewContext.ActionDescriptor, flags.Aggregate(PermissionFlags.None, (all, f) => all | f));
}
