/*
 * Side menu: copies each entry of the menu tree, keeps the visible children the user may view, and
 * drops entries the user cannot reach.
 */
using Cysano.NCubeUI.Common;
using Microsoft.AspNetCore.Mvc;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Views.Shared.Components.SideBarMenu;

/// <summary>The side menu: the entries whose Detail right the signed-in user has.</summary>
public class SideBarMenuViewComponent : ViewComponent
{
     public IViewComponentResult Invoke()
     {
          var user = EntityAuthorizeAttribute.CurrentUser(HttpContext);
          // with makes copies, so the shared Menus list stays whole for other users; children are
          // filtered first so a parent without a URL and with no children left is dropped.
          var menus = DHMenuAttribute.Menus
               .Select(m => m with { Children = m.Children.Where(c => c.Visible && EntityAuthorizeAttribute.Has(user, c.Name, PermissionFlags.Detail)).ToList() })
               .Where(m => m.Visible && (m.Url == null ? m.Children.Count > 0 : EntityAuthorizeAttribute.Has(user, m.Name, PermissionFlags.Detail)))
               .ToList();
          return View(menus);
     }
}
