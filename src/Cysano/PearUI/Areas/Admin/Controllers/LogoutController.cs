/*
 * Sign-out: drops the user's online record, clears the authentication cookie, and answers JSON
 * with code 0.
 */
using System.ComponentModel;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.PearUI.Common;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 退出登录。Part of the sign-in stand-in.
/// </summary>
[DisplayName("退出登录")]
[AdminArea]
public class LogoutController : CysanoCubeAdminControllerX
{
     [HttpPost]
     public async Task<IActionResult> Index()
     {
          // Runs before SignOutAsync, while the request still carries the signed-in user.
          OnlineRecorder.Remove(HttpContext);
          await HttpContext.SignOutAsync();
          return Json(new { code = 0 });
     }
}
