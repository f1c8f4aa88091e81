/*
 * Admin pages for scheduled jobs: a list page whose table reads every CronJob through PageJson,
 * and an add form whose POST checks the required fields before inserting one row.
 */
using Microsoft.AspNetCore.Mvc;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using DH.Entity;
using NewLife;
using System.ComponentModel;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 定时作业
/// </summary>
[DisplayName("定时作业")]
[Description("定时作业的管理")]
[AdminArea]
[DHMenu(55, true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/Jobs", CurrentMenuName = "JobsList", LastUpdate = "20240124")]
public class JobsController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// Same number as the DHMenu order above; the menu is built from the attribute.
     /// </summary>
     protected static int MenuOrder { get; set; } = 55;

     /// <summary>
     /// 定时作业列表界面
     /// </summary>
     [DisplayName("定时作业")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View();
     }

     /// <summary>
     /// 定时作业列表
     /// </summary>
     [DisplayName("定时作业列表")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult GetList(int page = 1, int limit = 10)
     {
          // Rows are paged in the order the store returns them, with no sort.
          var datas = CronJob.FindAll();
          return PageJson(datas, page, limit);
     }

     /// <summary>
     /// 新增定时作业界面
     /// </summary>
     [DisplayName("新增定时作业")]
     [EntityAuthorize(PermissionFlags.Insert)]
     public IActionResult Add()
     {
          return View();
     }

     /// <summary>
     /// 新增定时作业
     /// </summary>
     [HttpPost]
     [DisplayName("新增定时作业")]
     [EntityAuthorize(PermissionFlags.Insert)]
     public IActionResult Add(string Name, string DisplayName, string Cron, string Method, string Enable, string Argument, string Remark)
     {
          // Name, display name, Cron and method are required; Argument and Remark may be empty or
          // missing.
          if (Name.IsNullOrWhiteSpace() || DisplayName.IsNullOrWhiteSpace() || Cron.IsNullOrWhiteSpace() || Method.IsNullOrWhiteSpace())
               return Json(new { success = false, msg = "名称、显示名、Cron 和方法不能为空" });

          // Enable is true only for the checkbox value "on", so "true" gives false here; the Cron
          // text is stored as given.
          new CronJob { Name = Name, DisplayName = DisplayName, Cron = Cron, Method = Method, Enable = Enable == "on", Argument = Argument, Remark = Remark }.Insert();
          return Json(new { success = true, msg = "新增成功" });
     }
}
