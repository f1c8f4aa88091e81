/*
 * Admin controller for browsing log files under the Log directory. GetList returns one page of
 * entries as JSON, newest first. GetInfo shows a file's text only if the file lies inside that
 * same PathHelper-resolved Log root.
 */
using Cysano.IO;
using System.ComponentModel;



using Microsoft.AspNetCore.Mvc;
using System.IO;
using XCode.Membership;
using Cysano.PearUI.Common;
using Cysano.NCubeUI.Common;
using Cysano.Models;
using Cysano.NCubeUI.Areas.Admin;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 系统日志的管理
/// </summary>
[DisplayName("系统日志")]
[Description("系统日志的管理")]
[AdminArea]
[DHMenu(49,true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/SystemLogs", CurrentMenuName = "SystemLogs", LastUpdate = "20240124")]
public class SystemLogsController : CysanoCubeAdminControllerX
{
     protected static int MenuOrder { get; set; }  = 49;
     /// <summary>
     /// 系统日志
     /// </summary>
     /// <returns></returns>
     [DisplayName("系统日志")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View();
     }

     [EntityAuthorize(PermissionFlags.Detail)]
     [DisplayName("系统日志列表")]
     public IActionResult GetList(int page, int limit)
     {
          var DirectoryPath = PathHelper.AsDirectory("Log");
          var datas = FileSystemObject.GetDirectoryAllInfos(DirectoryPath.FullName, FsoMethod.File).OrderByDescending(e => e.creatime);
          // The page number is 1-based: with page 2 and limit 10, Skip(10) followed by Take(10)
          // yields entries 11 to 20. The count below still reports the total over all pages.
          var pages = datas.Skip((page - 1) * limit).Take(limit);
          // Entries of type 1 are labelled "directory". rname swaps the absolute Log root for
          // "Log" and backslashes for slashes, giving a relative path such as Log/x.txt.
          return Json(new { code = 0, msg = "success", count = datas.Count(), data = pages.Select(e => new { name = e.name, type = e.type == 1 ? "directory" : e.content_type, rname = e.rname.Replace(DirectoryPath.FullName, "Log").Replace("\\", "/"), icon = "/libs/pear/module/fileManager/ico/txt.png" }) });
     }

     [EntityAuthorize(PermissionFlags.Detail)]
     [DisplayName("系统日志列表")]
     public IActionResult GetInfo(string Path)
     {
          var Info = PathHelper.AsFile(Path);
          // The trailing separator makes the prefix check reject sibling folders such as Log2 that
          // share the name. Paths outside the root return 404.
          if (!Info.FullName.StartsWith(PathHelper.AsDirectory("Log").FullName + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal)) return NotFound();

          ViewBag.Content = FileInfoExtensions.ReadString(Info, true);

          return View();
     }
}
