using Cysano.NCubeUI.Common;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Views.Shared.Components.RightNavbarUserArea;

/// <summary>The signed-in user's name and the sign-out.</summary>
public class RightNavbarUserAreaViewComponent : ViewComponent
{
     public IViewComponentResult Invoke() => View(EntityAuthorizeAttribute.CurrentUser(HttpContext));
}
