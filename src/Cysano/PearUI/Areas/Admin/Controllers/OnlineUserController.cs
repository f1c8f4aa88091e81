/*
 * Admin list of online users: loads every UserOnline row, keeps those whose name contains the
 * search text, and hands the sorted list to PageJson.
 */
using Microsoft.AspNetCore.Mvc;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using NewLife;
using System.ComponentModel;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 在线用户
/// </summary>
[DisplayName("在线用户")]
[Description("在线用户的管理")]
[AdminArea]
[DHMenu(51, true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/OnlineUser", CurrentMenuName = "OnlineUserList", LastUpdate = "20240124")]
public class OnlineUserController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// Same number as the DHMenu order above.
     /// </summary>
     protected static int MenuOrder { get; set; } = 51;

     /// <summary>
     /// 在线用户界面
     /// </summary>
     [DisplayName("在线用户")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View();
     }

     /// <summary>
     /// 在线用户列表，新的在前
     /// </summary>
     [DisplayName("在线用户列表")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult GetPageList(int page = 1, int limit = 10, string name = null)
     {
          // An empty or blank name keeps every row; matching ignores case and treats a null name
          // as empty; ties on CreateTime fall back to ID, both descending.
          var datas = UserOnline.FindAll().Where(e => name.IsNullOrWhiteSpace() || (e.Name ?? "").Contains(name, StringComparison.OrdinalIgnoreCase))
               .OrderByDescending(e => e.CreateTime).ThenByDescending(e => e.ID).ToList();
          return PageJson(datas, page, limit);
     }
}
