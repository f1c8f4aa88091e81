/*
 * Admin console page: renders its view for any user that EntityAuthorize admits, with no flag
 * required.
 */
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using System.ComponentModel;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 控制台
/// </summary>
[DisplayName("控制台")]
[AdminArea]
public class MainController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// 控制台
     /// </summary>
     [EntityAuthorize]
     public IActionResult Index()
     {
          return View();
     }
}
