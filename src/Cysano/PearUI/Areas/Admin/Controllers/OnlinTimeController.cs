/*
 * Monthly online-time table for the admin: filters OnlineTime rows by a yyyy-MM month range, role
 * and user name, newest update first. It then pages them itself and reshapes each row into named
 * columns. Stored seconds are turned into minutes for display, and Day1 to Day31 are read by
 * property name.
 */
using Microsoft.AspNetCore.Mvc;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using DH.Entity;
using NewLife;
using System.ComponentModel;
using System.Globalization;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 在线时间
/// </summary>
[DisplayName("在线时间")]
[Description("用户在线时间的统计")]
[AdminArea]
[DHMenu(53, true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/OnlinTime", CurrentMenuName = "OnlinTimeList", LastUpdate = "20240124")]
public class OnlinTimeController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// Same number as the DHMenu order above.
     /// </summary>
     protected static int MenuOrder { get; set; } = 53;

     /// <summary>
     /// 在线时间界面
     /// </summary>
     [DisplayName("在线时间")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View(new { Roles = Role.FindAll().ToList() });
     }

     /// <summary>
     /// 在线时间列表：月份从 StartTime 到 EndTime（yyyy-MM，可空），时间以分钟计
     /// </summary>
     [DisplayName("在线时间列表")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult GetPageList(int page = 1, int limit = 10, string StartTime = null, string EndTime = null, int RoleId = 0, string UName = null)
     {
          // A missing or unreadable bound leaves that end open; "2024-01" becomes 202401.
          var start = Month(StartTime) ?? Int32.MinValue;
          var end = Month(EndTime) ?? Int32.MaxValue;
          var roles = Role.FindAll();
          // Months compare as Year * 100 + Month, so March 2024 is 202403 and falls inside 202401
          // to 202406.
          var datas = OnlineTime.FindAll()
               .Where(e => e.Year * 100 + e.Month >= start && e.Year * 100 + e.Month <= end)
               .Where(e => RoleId == 0 || e.RoleId == RoleId)
               .Where(e => UName.IsNullOrWhiteSpace() || (e.UName ?? "").Contains(UName, StringComparison.OrdinalIgnoreCase))
               .OrderByDescending(e => e.UpdateTime).ToList();

          // Paged here instead of through PageJson because each row is reshaped; count is still
          // the total before paging.
          var rows = datas.Skip((page - 1) * limit).Take(limit).Select(e =>
          {
               // RoleName is null when the role no longer exists; DayTimes shows 0 unless the row
               // was updated today, since the stored value belongs to the last update's day.
               var row = new Dictionary<String, Object>
               {
                    ["UId"] = e.UId,
                    ["UserName"] = e.UName,
                    ["RoleName"] = roles.FirstOrDefault(r => r.ID == e.RoleId)?.Name,
                    ["UpdateTime"] = e.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    ["Year"] = e.Year,
                    ["Month"] = e.Month,
                    ["MonthTimes"] = Minutes(e.MonthTimes),
                    ["DayTimes"] = Minutes(e.UpdateTime.Date == DateTime.Today ? e.DayTimes : 0),
               };
               // Every name Day1 to Day31 exists on OnlineTime, so GetProperty finds each one;
               // renaming a property there breaks this loop.
               for (var day = 1; day <= 31; day++)
                    row["Day" + day] = Minutes((Int32)typeof(OnlineTime).GetProperty("Day" + day).GetValue(e));
               return row;
          });
          return Json(new { code = 0, msg = "success", count = datas.Count, data = rows });
     }

     /// <summary>"yyyy-MM" as yyyy * 100 + MM; empty or unreadable gives null.</summary>
     private static Int32? Month(String text) =>
          DateTime.TryParseExact(text, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var month) ? month.Year * 100 + month.Month : null;

     /// <summary>
     /// Seconds to minutes, rounded to two places: 90 gives 1.5, 100 gives 1.67.
     /// </summary>
     private static Double Minutes(Int32 seconds) => Math.Round(seconds / 60.0, 2);
}
