using System.ComponentModel;
using System.Security.Claims;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.PearUI.Common;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 登录。Stand-in for the sign-in service, which is not rebuilt: checks name and password against <see cref="User"/>,
/// signs in with a cookie and hands the page the tokens and expiries it keeps.
/// </summary>
[DisplayName("登录")]
[AdminArea]
public class LoginController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// 登录页
     /// </summary>
     public IActionResult Index(String returnUrl)
     {
          ViewBag.ReturnUrl = Url.IsLocalUrl(returnUrl) ? returnUrl : Url.Action("Index", "Home");
          return View();
     }

     /// <summary>
     /// 登录
     /// </summary>
     [HttpPost]
     public async Task<IActionResult> Index(String name, String password, Boolean remember)
     {
          var user = XCode.Membership.User.FindAll().FirstOrDefault(e => e.Name == name && e.Enable);
          if (user == null || user.Password != XCode.Membership.User.HashPassword(password))
               return Json(new { success = false, msg = "用户名或密码错误" });

          var tokens = SiteController.NewTokens(remember);
          var identity = new ClaimsIdentity(
          [
               new Claim(ClaimTypes.NameIdentifier, user.ID.ToString()),
               new Claim(ClaimTypes.Name, user.Name),
               new Claim(OnlineRecorder.SessionClaim, Guid.NewGuid().ToString("N")),
          ], CookieAuthenticationDefaults.AuthenticationScheme);
          await HttpContext.SignInAsync(new ClaimsPrincipal(identity),
               new AuthenticationProperties { IsPersistent = remember, ExpiresUtc = DateTimeOffset.FromUnixTimeMilliseconds(tokens.RefreshUtcExpires) });

          return Json(new { success = true, msg = "登录成功", data = tokens });
     }
}
