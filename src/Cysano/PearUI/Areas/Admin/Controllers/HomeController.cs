/*
 * Admin entry point: Index redirects to DashBoard, which renders the frame page; both carry
 * EntityAuthorize with no permission flag.
 */
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using System.ComponentModel;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 后台框架
/// </summary>
[DisplayName("后台首页")]
[AdminArea]
public class HomeController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// 后台首页
     /// </summary>
     [EntityAuthorize]
     public IActionResult Index()
     {
          // A redirect, so the browser's address shows the DashBoard action instead of the bare
          // admin root.
          return RedirectToAction(nameof(DashBoard));
     }

     /// <summary>
     /// 后台框架：菜单与标签页
     /// </summary>
     [DisplayName("后台框架")]
     [EntityAuthorize]
     public IActionResult DashBoard()
     {
          return View();
     }
}
