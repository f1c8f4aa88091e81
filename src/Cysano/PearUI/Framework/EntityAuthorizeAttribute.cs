using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using XCode.Membership;

namespace Cysano.NCubeUI.Common;

/// <summary>
/// The action needs a signed-in user (else the login page, or 401 for an XHR) whose role has <see cref="Permission"/>
/// on the controller's menu entry (else 403).
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
public class EntityAuthorizeAttribute(PermissionFlags permission = PermissionFlags.None) : Attribute, IAuthorizationFilter
{
    public PermissionFlags Permission { get; } = permission;

    public void OnAuthorization(AuthorizationFilterContext context)
    {
        var http = context.HttpContext;
        if (CurrentUser(http) == null)
        {
            if (http.Request.Headers.XRequestedWith == "XMLHttpRequest")
                context.Result = new UnauthorizedResult();
            else
                context.Result = new RedirectToActionResult("Index", "Login", new { area = "Admin", returnUrl = http.Request.Path + http.Request.QueryString });
        }
        else if (!Has(http, context.ActionDescriptor, Permission))
            context.Result = new StatusCodeResult(StatusCodes.Status403Forbidden);
    }

    /// <summary>The signed-in user, while that user is still enabled; looked up once a request.</summary>
    public static User CurrentUser(HttpContext http)
    {
        if (http.Items.TryGetValue(typeof(User), out var known)) return (User)known;
        User user = null;
        if (http.User.Identity?.IsAuthenticated == true && Int32.TryParse(http.User.FindFirstValue(ClaimTypes.NameIdentifier), out var id))
            user = User.FindAll().FirstOrDefault(u => u.ID == id && u.Enable);
        http.Items[typeof(User)] = user;
        return user;
    }

    /// <summary>Whether the signed-in user has <paramref name="flags"/> on the menu entry of the action's controller.</summary>
    public static Boolean Has(HttpContext http, ActionDescriptor action, PermissionFlags flags)
    {
        var menu = (action as ControllerActionDescriptor)?.ControllerTypeInfo.GetCustomAttributes(typeof(DHMenuAttribute), true).FirstOrDefault() as DHMenuAttribute;
        return Has(CurrentUser(http), menu?.CurrentMenuName, flags);
    }

    /// <summary>Whether <paramref name="user"/> has <paramref name="flags"/> on menu entry <paramref name="menuName"/>; an action outside the menu needs only a user.</summary>
    public static Boolean Has(User user, String menuName, PermissionFlags flags)
    {
        if (user == null) return false;
        if (menuName == null || flags == PermissionFlags.None) return true;
        return Role.FindAll().FirstOrDefault(r => r.ID == user.RoleID)?.Has(menuName, flags) == true;
    }
}
