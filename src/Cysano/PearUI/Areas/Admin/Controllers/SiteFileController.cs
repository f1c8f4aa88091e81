/*
 * Admin controller that serves a file-browser page and a JSON listing of one directory's entries.
 * Index only returns the view. GetList resolves the directory, lists its entries through
 * FileSystemObject with the File method, and sorts them by type, then by name.
 */
using Microsoft.AspNetCore.Mvc;
using NewLife;
using Cysano.IO;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.Models;
using Cysano.PearUI.Common;
using System.ComponentModel;
using XCode;
using XCode.Membership;



namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 系统文件
/// </summary>

[DisplayName("系统文件")]
[Description("系统文件管理")]
[AdminArea]
[DHMenu(63, true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/SiteFile", CurrentMenuName = "SiteFileList", LastUpdate = "20240428")]
public class SiteFileController : CysanoCubeAdminControllerX
{
     protected static int MenuOrder { get; set; } = 63;

     /// <summary>
     /// 系统文件管理界面
     /// </summary>
     /// <returns></returns>
     [DisplayName("系统文件管理")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View();
     }


     #region 获取系统文件列表

     /// <summary>
     /// 获取系统文件列表
     /// </summary>
     /// <returns></returns>

     [DisplayName("系统文件列表")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult GetList(string Path)
     {
          // A null, empty or whitespace Path falls back to AppContext.BaseDirectory, the
          // application's base folder.
          DirectoryInfo DirectoryPath = PathHelper.AsDirectory(Path.IsNullOrWhiteSpace() ? AppContext.BaseDirectory : Path);

          var datas = FileSystemObject.GetDirectoryInfos(DirectoryPath.FullName, FsoMethod.File).OrderBy(e => e.type).ThenBy(e => e.name);
          // No paging is applied here, so count equals the number of entries sent in data.
          return Json(new { code = 0, msg = "success", count = datas.Count(), data = datas });
     }

     #endregion 获取系统文件列表
}
