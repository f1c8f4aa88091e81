/*
 * Admin pages for app release records: list, add, edit, upload an installer, and view the requests
 * logged for a version number. List and log actions load every row, sort in memory and pass the
 * result to PageJson, which returns one page of JSON. Add and edit both check the form with
 * IsComplete before anything is written. Each then calls SaveContents after the row is saved,
 * because the per-language rows are keyed by the version's Id. Upload stores the file under the
 * web root and returns its URL and size for the form to send back with the version.
 */
using Microsoft.AspNetCore.Mvc;
using Cysano.NCubeUI.Areas.Admin;
using Cysano.NCubeUI.Common;
using Cysano.PearUI.Common;
using DH.Core.Domain.Localization;
using DH.Entity;
using NewLife;
using NewLife.Configuration;
using System.ComponentModel;
using XCode.Membership;

namespace Cysano.PearUI.Areas.Admin.Controllers;

/// <summary>
/// 版本管理
/// </summary>
[DisplayName("版本管理")]
[Description("App 版本的管理")]
[AdminArea]
[DHMenu(57, true, ParentMenuName = "System", CurrentMenuUrl = "~/{area}/AppVersion", CurrentMenuName = "AppVersionList", LastUpdate = "20240124")]
public class AppVersionController : CysanoCubeAdminControllerX
{
     /// <summary>
     /// Same number as the DHMenu order above; the menu itself is built from the attribute's Order,
     /// not from this property.
     /// </summary>
     protected static int MenuOrder { get; set; } = 57;

     /// <summary>
     /// 版本列表界面
     /// </summary>
     [DisplayName("版本管理")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult Index()
     {
          return View();
     }

     /// <summary>
     /// 版本列表
     /// </summary>
     [DisplayName("版本列表")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult GetList(int page = 1, int limit = 10)
     {
          // Newest first by Id; the whole table is read before paging, so page 2 with limit 10
          // returns rows 11 to 20 of the sorted list.
          var datas = AppVersion.FindAll().OrderByDescending(e => e.Id).ToList();
          return PageJson(datas, page, limit);
     }

     /// <summary>
     /// 新增版本界面
     /// </summary>
     [DisplayName("新增版本")]
     [EntityAuthorize(PermissionFlags.Insert)]
     public IActionResult UpgradeDetail()
     {
          SetLanguageList();
          return View();
     }

     /// <summary>
     /// 新增版本
     /// </summary>
     [HttpPost]
     [DisplayName("新增版本")]
     [EntityAuthorize(PermissionFlags.Insert)]
     public IActionResult UpgradeDetails(AppVersion model, string IsQiangZhi)
     {
          // Rejects before any write, so an incomplete form leaves no row and no language content
          // behind.
          if (!IsComplete(model)) return Json(new { success = false, msg = Incomplete });

          // Clears any Id bound from the posted form before the insert.
          model.Id = 0;
          // A checked box posts "on" and an unchecked one posts nothing; "true" is also accepted,
          // and anything else, including null, gives false.
          model.IsQiangZhi = IsQiangZhi is "on" or "true";
          // Server local time, set only here; Edit copies other fields and leaves CreateTime as it
          // was.
          model.CreateTime = DateTime.Now;
          model.Insert();
          // Called after Insert because the language rows are keyed by model.Id.
          SaveContents(model.Id);
          return Json(new { success = true, msg = "新增成功" });
     }

     /// <summary>
     /// 编辑版本界面
     /// </summary>
     [DisplayName("编辑版本")]
     [EntityAuthorize(PermissionFlags.Update)]
     public IActionResult Edit(int id)
     {
          // A missing Id gives 404 here, while the POST Edit answers with JSON instead.
          var model = AppVersion.FindAll().FirstOrDefault(e => e.Id == id);
          if (model == null) return NotFound();
          SetLanguageList();
          return View(model);
     }

     /// <summary>
     /// 编辑版本
     /// </summary>
     [HttpPost]
     [DisplayName("编辑版本")]
     [EntityAuthorize(PermissionFlags.Update)]
     public IActionResult Edit(int UpdateId, AppVersion form, string IsQiangZhi)
     {
          // Edits the stored row rather than saving the bound form, so Id and CreateTime are kept
          // from the database.
          var model = AppVersion.FindAll().FirstOrDefault(e => e.Id == UpdateId);
          if (model == null) return Json(new { success = false, msg = "版本不存在" });
          // Existence is checked first, so a deleted version reports "not found" even when the
          // form is also incomplete.
          if (!IsComplete(form)) return Json(new { success = false, msg = Incomplete });

          // Only these fields come from the form; any other column keeps its stored value.
          model.AType = form.AType;
          model.Version = form.Version;
          model.Content = form.Content;
          model.IsQiangZhi = IsQiangZhi is "on" or "true";
          model.Size = form.Size;
          model.FilePath = form.FilePath;
          model.FileName = form.FileName;
          model.CstFilepath = form.CstFilepath;
          model.ForeignCstFilepath = form.ForeignCstFilepath;
          model.Update();
          // Runs after Update so the main row and the language rows are written in the same order
          // as on add.
          SaveContents(model.Id);
          return Json(new { success = true, msg = "编辑成功" });
     }

     /// <summary>
     /// 上传安装包
     /// </summary>
     [HttpPost]
     [DisplayName("上传安装包")]
     [EntityAuthorize(PermissionFlags.Insert)]
     public async Task<IActionResult> UploadFiles(IFormFile file, [FromServices] IWebHostEnvironment environment)
     {
          // The file binds by the parameter name "file"; otherwise the first uploaded file of the
          // form is used.
          file ??= Request.Form.Files.FirstOrDefault();
          if (file == null || file.Length == 0) return Json(new { success = false, msg = "请选择文件" });

          // Lowercased so "App.APK" passes the check below.
          var extension = Path.GetExtension(file.FileName).ToLowerInvariant();
          if (extension is not (".apk" or ".aab" or ".ipa")) return Json(new { success = false, msg = "只允许上传 apk、aab、ipa 文件" });

          // The disk name uses a timestamp and a new GUID, never the client's file name, so two
          // uploads in the same second cannot collide, e.g. 20240124103000_<32 hex digits>.apk.
          var name = $"{DateTime.Now:yyyyMMddHHmmss}_{Guid.NewGuid():N}{extension}";
          var folder = Path.Combine(environment.WebRootPath, "uploads", "app");
          // Does nothing when the folder already exists, so it is safe on every upload.
          Directory.CreateDirectory(folder);
          await using (var stream = System.IO.File.Create(Path.Combine(folder, name)))
               await file.CopyToAsync(stream);

          // FileSize is in bytes, matching AppVersion.Size; FileUrl is relative to the site root,
          // matching the folder above.
          return Json(new { success = true, msg = "上传成功", data = new { FileSize = file.Length, OriginFileName = Path.GetFileName(file.FileName), FileUrl = $"/uploads/app/{name}" } });
     }

     /// <summary>
     /// 版本请求记录界面
     /// </summary>
     [DisplayName("版本请求记录")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult ManageAppVersionLogs(int id)
     {
          // Loads the version so the log page can show which version number its table filters on.
          var model = AppVersion.FindAll().FirstOrDefault(e => e.Id == id);
          if (model == null) return NotFound();
          return View(model);
     }

     /// <summary>
     /// 版本请求记录：版本号为 id 的记录，新的在前
     /// </summary>
     [DisplayName("版本请求记录")]
     [EntityAuthorize(PermissionFlags.Detail)]
     public IActionResult ManageAppVersionLog(string id, int page = 1, int limit = 10)
     {
          // Here id is a version string, not a row Id, and must match exactly; newest first, with
          // equal times ordered by Id.
          var datas = AppVersionLog.FindAll().Where(e => e.Version == id).OrderByDescending(e => e.CreateTime).ThenByDescending(e => e.Id).ToList();
          return PageJson(datas, page, limit);
     }

     /// <summary>
     /// Shared by add and edit so both report the same rule.
     /// </summary>
     private const string Incomplete = "版本号、升级内容和类型不能为空";

     /// <summary>A version needs its number, its content and a type (1 Android, 2 iOS).</summary>
     private static bool IsComplete(AppVersion form) => !form.Version.IsNullOrWhiteSpace() && !form.Content.IsNullOrWhiteSpace() && form.AType is 1 or 2;

     /// <summary>The enabled languages, for the per-language content, when localization is on.</summary>
     private void SetLanguageList()
     {
          // With localization off, ViewBag.LanguageList is left unset and the views get null.
          if (Config<LocalizationSettings>.Current.IsEnable)
               ViewBag.LanguageList = Language.FindAllEnabled();
     }

     /// <summary>Each listed language's content, from the form's [languageId].Content fields.</summary>
     private void SaveContents(int versionId)
     {
          // With localization off, no per-language rows are read or written.
          if (!Config<LocalizationSettings>.Current.IsEnable) return;
          foreach (var language in Language.FindAllEnabled())
          {
               // For a language with Id 2 the field is "[2].Content".
               var content = Request.Form[$"[{language.Id}].Content"];
               // A missing field leaves that language's stored row untouched; a field posted empty
               // still counts and saves empty content.
               if (content.Count == 0) continue;
               // Find or create keeps one row per version and language, so saving again overwrites
               // instead of duplicating.
               var row = AppVersionLan.FindByAIdAndLId(versionId, language.Id) ?? new AppVersionLan { AId = versionId, LId = language.Id };
               row.Content = content.ToString();
               row.Save();
          }
     }
}
