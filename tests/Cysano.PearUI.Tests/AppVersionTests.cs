/*
 * Drives the app-version admin pages as the seeded admin: adding a version after uploading its
 * package, editing it per language, the form with localization switched off, and the request-log
 * list. Each test gives its version a random suffix, since the database is shared by the
 * collection. Results are checked both over HTTP and by reading the entities directly.
 */
using System.Net.Http.Headers;
using DH.Core.Domain.Localization;
using DH.Entity;
using NewLife.Configuration;

namespace Cysano.PearUI.Tests;

[Collection(nameof(AppCollection))]
public class AppVersionTests(AppFactory app)
{
    private static Dictionary<String, String> Form(String version, String content) => new()
    {
        ["Version"] = version, ["Content"] = content, ["AType"] = "1", ["IsQiangZhi"] = "true",
        ["Size"] = "9", ["FileName"] = "app.apk", ["FilePath"] = "/uploads/app/x.apk",
    };

    [Fact]
    public async Task AddWithUpload_ThenEdit_KeepsEachLanguagesContent()
    {
        var admin = await app.SignIn();
        // The upload is a multipart form whose file part is named file.
        var upload = new MultipartFormDataContent { { new ByteArrayContent("apk"u8.ToArray()) { Headers = { ContentType = new MediaTypeHeaderValue("application/octet-stream") } }, "file", "app.apk" } };
        var uploaded = System.Text.Json.JsonDocument.Parse(await (await admin.PostAsync("/Admin/AppVersion/UploadFiles", upload)).Content.ReadAsStringAsync()).RootElement;
        Assert.True(uploaded.GetProperty("success").GetBoolean());
        var fileUrl = uploaded.GetProperty("data").GetProperty("FileUrl").GetString();
        // The returned URL is served back by the static file middleware with the bytes that were
        // uploaded.
        Assert.Equal("apk", await admin.GetStringAsync(fileUrl));

        var languages = Language.FindAllEnabled();
        var version = "9." + Guid.NewGuid().ToString("N")[..6];
        var add = Form(version, "默认");
        add["FilePath"] = fileUrl!;
        // Each enabled language gets its own field, keyed by its Id in brackets, so each can be
        // checked apart after the edit.
        foreach (var language in languages) add[$"[{language.Id}].Content"] = "内容-" + language.UniqueSeoCode;
        Assert.True((await admin.PostJson("/Admin/AppVersion/UpgradeDetails", add)).GetProperty("success").GetBoolean());

        var saved = AppVersion.FindAll().Single(e => e.Version == version);
        Assert.True(saved.IsQiangZhi);
        Assert.Equal(fileUrl, saved.FilePath);
        Assert.Contains(version, (await admin.GetJson("/Admin/AppVersion/GetList?page=1&limit=1000")).Strings("Version"));

        var edit = Form(version, "默认2");
        edit["UpdateId"] = saved.Id.ToString();
        // With the field left out of the form, the flag binds as false, which the edit must then
        // store.
        edit.Remove("IsQiangZhi");
        // Only the second language changes; the test needs at least two enabled languages and
        // expects the first to keep the content it was added with.
        edit[$"[{languages[1].Id}].Content"] = "edited";
        Assert.True((await admin.PostJson("/Admin/AppVersion/Edit", edit)).GetProperty("success").GetBoolean());

        var edited = AppVersion.FindAll().Single(e => e.Id == saved.Id);
        Assert.Equal("默认2", edited.Content);
        Assert.False(edited.IsQiangZhi);
        Assert.Equal("内容-" + languages[0].UniqueSeoCode, AppVersionLan.FindByAIdAndLId(saved.Id, languages[0].Id).Content);
        Assert.Equal("edited", AppVersionLan.FindByAIdAndLId(saved.Id, languages[1].Id).Content);
        Assert.Contains("edited", await admin.GetStringAsync("/Admin/AppVersion/Edit?id=" + saved.Id));

        // A form with an empty version must be refused with success false.
        Assert.False((await admin.PostJson("/Admin/AppVersion/UpgradeDetails", Form("", "x"))).GetProperty("success").GetBoolean());
    }

    [Fact]
    public async Task WithLocalizationOff_TheFormHasOneContentAndSaves()
    {
        var admin = await app.SignIn();
        // This is the config instance shared by the whole process, so the change is seen by the
        // running app at once.
        var settings = Config<LocalizationSettings>.Current;
        settings.IsEnable = false;
        try
        {
            var html = await admin.GetStringAsync("/Admin/AppVersion/UpgradeDetail");
            // With localization off, the form must hold exactly one textarea, the default content.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(html, "<textarea"));

            var version = "8." + Guid.NewGuid().ToString("N")[..6];
            Assert.True((await admin.PostJson("/Admin/AppVersion/UpgradeDetails", Form(version, "only"))).GetProperty("success").GetBoolean());
            var saved = AppVersion.FindAll().Single(e => e.Version == version);
            Assert.Contains("only", await admin.GetStringAsync("/Admin/AppVersion/Edit?id=" + saved.Id));
        }
        finally
        {
            // Restoring the flag keeps the other tests in the collection on the per-language form.
            settings.IsEnable = true;
        }
    }

    [Fact]
    public async Task LogList_ShowsOnlyThatVersionsRequestsNewestFirst()
    {
        var admin = await app.SignIn();
        var mine = "7." + Guid.NewGuid().ToString("N")[..6];
        var other = "6." + Guid.NewGuid().ToString("N")[..6];
        // The older log is inserted first, so newest-first output reverses key order and tells a
        // sort by time from a sort by key.
        new AppVersionLog { Os = "Android", Version = mine, CreateUser = "old", CreateTime = DateTime.Now.AddHours(-1), CreateIP = "127.0.0.1" }.Insert();
        new AppVersionLog { Os = "Android", Version = mine, CreateUser = "new", CreateTime = DateTime.Now, CreateIP = "127.0.0.1" }.Insert();
        // A log of another version must not appear in this version's list.
        new AppVersionLog { Os = "iOS", Version = other, CreateUser = "other", CreateTime = DateTime.Now, CreateIP = "127.0.0.1" }.Insert();

        var logs = await admin.GetJson($"/Admin/AppVersion/ManageAppVersionLog/{mine}?page=1&limit=10");
        // The order is checked exactly: new before old, with nothing else.
        Assert.Equal(["new", "old"], logs.Strings("CreateUser"));

        var add = Form(mine, "c");
        Assert.True((await admin.PostJson("/Admin/AppVersion/UpgradeDetails", add)).GetProperty("success").GetBoolean());
        var id = AppVersion.FindAll().Single(e => e.Version == mine).Id;
        // The version's logs page must link to the log list of its own version string.
        Assert.Contains($"/Admin/AppVersion/ManageAppVersionLog/{mine}", await admin.GetStringAsync("/Admin/AppVersion/ManageAppVersionLogs?id=" + id));
    }
}
