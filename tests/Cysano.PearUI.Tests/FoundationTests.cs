using System.Net;
using Cysano.IO;
using NewLife.Log;
using XCode.Membership;

namespace Cysano.PearUI.Tests;

[Collection(nameof(AppCollection))]
public class FoundationTests(AppFactory app)
{
    [Fact]
    public async Task SystemLogs_ListsTodaysLogAndShowsItsLines()
    {
        var client = await app.SignIn();
        var marker = "marker-" + Guid.NewGuid().ToString("N");
        XTrace.WriteLine(marker);

        var list = await client.GetJson("/Admin/SystemLogs/GetList?page=1&limit=10");
        var path = list.Strings("rname").Single(p => p.EndsWith(DateTime.Now.ToString("yyyy_MM_dd") + ".log"));
        Assert.StartsWith("Log/", path);

        var html = await client.GetStringAsync("/Admin/SystemLogs/GetInfo?Path=" + Uri.EscapeDataString(path));
        Assert.Contains(marker, html);

        var outside = await client.GetAsync("/Admin/SystemLogs/GetInfo?Path=" + Uri.EscapeDataString("Log/../appsettings.json"));
        Assert.Equal(HttpStatusCode.NotFound, outside.StatusCode);
    }

    [Fact]
    public async Task SiteFile_ListsTheProgramFolderOrTheFolderTyped()
    {
        var client = await app.SignIn();

        var names = (await client.GetJson("/Admin/SiteFile/GetList")).Strings("name").ToList();
        Assert.Contains("Cysano.PearUI.dll", names);

        var folder = Directory.CreateTempSubdirectory();
        File.WriteAllText(Path.Combine(folder.FullName, "a.txt"), "a");
        Directory.CreateDirectory(Path.Combine(folder.FullName, "sub"));
        var typed = await client.GetJson("/Admin/SiteFile/GetList?Path=" + Uri.EscapeDataString(folder.FullName));
        Assert.Equal(["a.txt"], typed.Strings("name"));
    }

    [Theory]
    [InlineData("/Admin/SystemLogs")]
    [InlineData("/Admin/SiteFile")]
    public async Task Pages_AskForSignInThenCheckRights(String url)
    {
        var anonymous = app.NewClient();
        var redirect = await anonymous.GetAsync(url);
        Assert.Equal(HttpStatusCode.Redirect, redirect.StatusCode);
        Assert.StartsWith("/Admin/Login", redirect.Headers.Location!.OriginalString);

        var xhr = new HttpRequestMessage(HttpMethod.Get, url + "/GetList");
        xhr.Headers.Add("X-Requested-With", "XMLHttpRequest");
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.SendAsync(xhr)).StatusCode);

        var wrong = await anonymous.PostJson("/Admin/Login", new() { ["name"] = "admin", ["password"] = "nope" });
        Assert.False(wrong.GetProperty("success").GetBoolean());
        Assert.False(String.IsNullOrEmpty(wrong.GetProperty("msg").GetString()));

        var user = app.AddUser("");
        var noRight = await app.SignIn(user.Name, "pw");
        Assert.Equal(HttpStatusCode.Forbidden, (await noRight.GetAsync(url)).StatusCode);

        var admin = await app.SignIn();
        Assert.Equal(HttpStatusCode.OK, (await admin.GetAsync(url)).StatusCode);
    }

    [Fact]
    public void FileSystemObject_ListsFilesFoldersOrBothAndWalksSubFolders()
    {
        var root = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(root, "top.log"), "");
        Directory.CreateDirectory(Path.Combine(root, "sub"));
        File.WriteAllText(Path.Combine(root, "sub", "inner.txt"), "");

        Assert.Equal(["top.log"], FileSystemObject.GetDirectoryInfos(root, FsoMethod.File).Select(e => e.name));
        Assert.Equal(["sub"], FileSystemObject.GetDirectoryInfos(root, FsoMethod.Folder).Select(e => e.name));
        var all = FileSystemObject.GetDirectoryInfos(root, FsoMethod.All);
        Assert.Equal([(1, "sub"), (2, "top.log")], all.Select(e => (e.type, e.name)).Order());
        Assert.Equal("log", all.Single(e => e.type == 2).content_type);

        Assert.Equal(["inner.txt", "top.log"], FileSystemObject.GetDirectoryAllInfos(root, FsoMethod.File).Select(e => e.name).Order());
    }

    [Fact]
    public void ReadString_ReadsAFileThatAWriterHoldsOpen()
    {
        var path = Path.GetTempFileName();
        using var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read)) { AutoFlush = true };
        writer.WriteLine("first");
        writer.WriteLine("second");

        Assert.Equal(["first", "second"], FileInfoExtensions.ReadString(new FileInfo(path), true));
    }

    [Fact]
    public void RoleHas_GrantsSystemRolesEverythingAndOthersOnlyTheirFlags()
    {
        Assert.True(new Role { IsSystem = true }.Has("SystemLogs", PermissionFlags.All));

        var role = new Role { Permission = "SystemLogs#3,SiteFileList#1" };
        Assert.True(role.Has("SystemLogs", PermissionFlags.Detail | PermissionFlags.Insert));
        Assert.False(role.Has("SystemLogs", PermissionFlags.Update));
        Assert.True(role.Has("sitefilelist", PermissionFlags.Detail));
        Assert.False(role.Has("JobsList", PermissionFlags.Detail));
        Assert.False(new Role().Has("SystemLogs", PermissionFlags.Detail));
    }
}
