using System.Net;

namespace Cysano.PearUI.Tests;

[Collection(nameof(AppCollection))]
public class DashboardTests(AppFactory app)
{
    [Fact]
    public async Task Dashboard_ShowsTheMenuEntriesTheUserMaySee()
    {
        var admin = await app.SignIn();
        Assert.Equal("/Admin/Home/DashBoard", (await admin.GetAsync("/Admin")).Headers.Location!.OriginalString);
        var html = await admin.GetStringAsync("/Admin/Home/DashBoard");
        Assert.Contains("data-url=\"/Admin/SystemLogs\"", html);
        Assert.Contains("data-url=\"/Admin/SiteFile\"", html);
        Assert.Contains("管理后台 V", html);

        var user = app.AddUser("SystemLogs#1,SiteFileList#2");
        var limited = await app.SignIn(user.Name, "pw");
        html = await limited.GetStringAsync("/Admin/Home/DashBoard");
        Assert.Contains("data-url=\"/Admin/SystemLogs\"", html);
        Assert.DoesNotContain("data-url=\"/Admin/SiteFile\"", html);
        Assert.Contains(user.Name, html);
    }

    [Fact]
    public async Task Dashboard_TakesTheLanguageFromTheCookie()
    {
        var admin = await app.SignIn();
        Assert.DoesNotContain(".pear-tab-menu", await admin.GetStringAsync("/Admin/Home/DashBoard"));

        var request = new HttpRequestMessage(HttpMethod.Get, "/Admin/Home/DashBoard");
        request.Headers.Add("Cookie", "Language=en");
        var html = await (await admin.SendAsync(request)).Content.ReadAsStringAsync();
        Assert.Contains(".pear-tab-menu", html);
    }

    [Fact]
    public async Task SignOut_ThenPagesAskForSignInAgain()
    {
        var admin = await app.SignIn();
        Assert.True((await admin.PostJson("/Admin/Site/RefreshToken", new() { ["RefreshExpireMinutes"] = "true" })).GetProperty("success").GetBoolean());

        Assert.Equal(0, (await admin.PostJson("/Admin/Logout", [])).GetProperty("code").GetInt32());

        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/Home/DashBoard")).StatusCode);
        Assert.False((await admin.PostJson("/Admin/Site/RefreshToken", [])).GetProperty("success").GetBoolean());
    }
}
