using System.ComponentModel;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 令牌。Part of the sign-in stand-in: the tokens are only what the pages keep; the cookie is the sign-in.
/// </summary>
[DisplayName("令牌")]
[AdminArea]
public class SiteController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// 刷新令牌
     /// </summary>
     [HttpPost]
     public IActionResult RefreshToken(Boolean RefreshExpireMinutes)
     {
          if (EntityAuthorizeAttribute.CurrentUser(HttpContext) == null)
               return Json(new { success = false, msg = "请重新登录" });
          return Json(new { success = true, data = NewTokens(RefreshExpireMinutes) });
     }

     /// <summary>New tokens; expiries in ms since 1970. Remembered sign-ins last a week, others a day.</summary>
     public static Tokens NewTokens(Boolean remember)
     {
          var now = DateTimeOffset.UtcNow;
          return new Tokens(Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N"),
               now.AddHours(2).ToUnixTimeMilliseconds(), now.AddDays(remember ? 7 : 1).ToUnixTimeMilliseconds());
     }

     public record Tokens(String AccessToken, String RefreshToken, Int64 AccessTokenUtcExpires, Int64 RefreshUtcExpires);
}
