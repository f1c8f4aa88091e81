/*
 * Builds and runs the admin site: MVC with areas, cookie sign-in, SignalR notices and static
 * files, over the SQLite file that XCode:DbFile names. The database file, the static request
 * holder and the menu list are set before the first request. Each request goes through routing,
 * authentication and authorization, then the online recorder, then its endpoint.
 */
using Cysano.NCubeUI.Common;
using Cysano.NCubeUI.UI;
using Cysano.PearUI.Common;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.StaticFiles;
using NewLife.Log;

// Writes the log files into Log/ under the base directory, which the system-logs page lists.
XTrace.UseConsole();

var builder = WebApplication.CreateBuilder(args);

// A null policy keeps property names as declared, so a FileUrl property is written as FileUrl.
builder.Services.AddControllersWithViews().AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null);
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(options => options.LoginPath = "/Admin/Login");
builder.Services.AddHttpContextAccessor();
builder.Services.AddScoped<ICysanoHtmlHelper, CysanoHtmlHelper>();
builder.Services.AddSignalR();

var app = builder.Build();

// Path.Combine returns the second path when it is absolute, so the tests' temp file is used as
// given.
XCode.Database.FileName = Path.Combine(AppContext.BaseDirectory, app.Configuration["XCode:DbFile"] ?? "Data/Cysano.db");
Cysano.Helpers.HttpContext.Configure(app.Services.GetRequiredService<IHttpContextAccessor>());
DHMenuAttribute.Collect(typeof(Program).Assembly);

// The uploaded app packages download as files.
var contentTypes = new FileExtensionContentTypeProvider();
contentTypes.Mappings[".apk"] = "application/vnd.android.package-archive";
contentTypes.Mappings[".aab"] = "application/octet-stream";
contentTypes.Mappings[".ipa"] = "application/octet-stream";
app.UseStaticFiles(new StaticFileOptions { ContentTypeProvider = contentTypes });
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.Use(async (context, next) =>
{
    // This comes after UseAuthentication, so the user's claims are known here; Record itself
    // returns early for anyone not signed in.
    OnlineRecorder.Record(context);
    await next(context);
});

app.MapGet("/", () => Results.Redirect("/Admin"));
app.MapControllerRoute("areas", "{area:exists}/{controller=Home}/{action=Index}/{id?}");
app.MapHub<NotifyHub>("/notify-hub");

app.Run();

public partial class Program { }
