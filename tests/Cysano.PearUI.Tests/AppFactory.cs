/*
 * Hosts the program in memory for the tests, each factory on its own SQLite file in the temp
 * folder. It gives clients that sign in through the login form, and helpers that post forms and
 * read JSON replies. AppCollection shares one factory, and so one database, across the test
 * classes in that collection, so users, roles and rows added by one test are seen by the others.
 */
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using XCode.Membership;

namespace Cysano.PearUI.Tests;

/// <summary>The program, hosted once for all tests, on a database of its own.</summary>
public class AppFactory : WebApplicationFactory<Program>
{
    public String DbFile { get; } = Path.Combine(Path.GetTempPath(), $"pearui-{Guid.NewGuid():N}.db");

    /// <summary>
    /// Program reads this key when it sets the database file, so the app never touches the file
    /// under its base directory.
    /// </summary>
    protected override void ConfigureWebHost(Microsoft.AspNetCore.Hosting.IWebHostBuilder builder) =>
        builder.UseSetting("XCode:DbFile", DbFile);

    /// <summary>A client that keeps its cookies and does not follow redirects.</summary>
    public HttpClient NewClient() => CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, HandleCookies = true });

    /// <summary>A client signed in as <paramref name="name"/>.</summary>
    public async Task<HttpClient> SignIn(String name = "admin", String password = "admin")
    {
        var client = NewClient();
        var result = await client.PostJson("/Admin/Login", new() { ["name"] = name, ["password"] = password });
        // The login action answers with JSON whose success flag tells whether the name and
        // password matched.
        Assert.True(result.GetProperty("success").GetBoolean());
        return client;
    }

    /// <summary>A new enabled user in a role with <paramref name="permission"/> ("menu#flags,…").</summary>
    public User AddUser(String permission)
    {
        // Reading Server starts the host, which points the database at DbFile; the inserts below
        // would otherwise go to the default file.
        _ = Server;
        // A random eight-character suffix keeps role and user names distinct in the shared
        // database.
        var role = new Role { Name = "role-" + Guid.NewGuid().ToString("N")[..8], Permission = permission };
        role.Insert();
        var user = new User { Name = "user-" + Guid.NewGuid().ToString("N")[..8], Password = User.HashPassword("pw"), RoleID = role.ID, Enable = true };
        user.Insert();
        return user;
    }
}

[CollectionDefinition(nameof(AppCollection))]
public class AppCollection : ICollectionFixture<AppFactory>;

public static class HttpExtensions
{
    public static async Task<JsonElement> GetJson(this HttpClient client, String url)
    {
        var response = await client.GetAsync(url);
        // A redirect to the login page is not followed, so it, like a 401 or 403, fails here
        // rather than at parsing.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    public static async Task<JsonElement> PostJson(this HttpClient client, String url, Dictionary<String, String> form)
    {
        var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// Expects a reply shaped as a data array of rows; ToString gives a number's raw text, so
    /// numeric fields compare as strings.
    /// </summary>
    public static IEnumerable<String> Strings(this JsonElement rows, String field) =>
        rows.GetProperty("data").EnumerateArray().Select(e => e.GetProperty(field).ToString());
}
