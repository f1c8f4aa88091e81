using Microsoft.AspNetCore.Razor.Hosting;

// The eight views that come already compiled to C# (src/AspNetCoreGeneratedDocument), registered at the paths they
// say they come from, beside the views that the SDK compiles from this project's own .cshtml files.
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_AppVersion_Edit), "mvc.1.0.view", "/Areas/Admin/Views/AppVersion/Edit.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_AppVersion_ManageAppVersionLogs), "mvc.1.0.view", "/Areas/Admin/Views/AppVersion/ManageAppVersionLogs.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_AppVersion_UpgradeDetail), "mvc.1.0.view", "/Areas/Admin/Views/AppVersion/UpgradeDetail.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_Home_DashBoard), "mvc.1.0.view", "/Areas/Admin/Views/Home/DashBoard.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_Jobs_Add), "mvc.1.0.view", "/Areas/Admin/Views/Jobs/Add.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_OnlinTime_Index), "mvc.1.0.view", "/Areas/Admin/Views/OnlinTime/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_OnlineUser_Index), "mvc.1.0.view", "/Areas/Admin/Views/OnlineUser/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_Admin_Views_SystemLogs_GetInfo), "mvc.1.0.view", "/Areas/Admin/Views/SystemLogs/GetInfo.cshtml")]
