namespace Cysano.PearUI.Tests;

[Collection(nameof(AppCollection))]
public class JobsTests(AppFactory app)
{
    [Fact]
    public async Task Add_ThenTheListShowsTheJobWithItsSwitch()
    {
        var admin = await app.SignIn();
        var on = "on-" + Guid.NewGuid().ToString("N");
        var off = "off-" + Guid.NewGuid().ToString("N");
        Dictionary<String, String> Job(String name) => new() { ["Name"] = name, ["DisplayName"] = "作业", ["Cron"] = "0 0 * * *", ["Method"] = "Demo.Run", ["Argument"] = "a", ["Remark"] = "r" };

        var withSwitch = Job(on);
        withSwitch["Enable"] = "on";
        Assert.True((await admin.PostJson("/Admin/Jobs/Add", withSwitch)).GetProperty("success").GetBoolean());
        Assert.True((await admin.PostJson("/Admin/Jobs/Add", Job(off))).GetProperty("success").GetBoolean());
        Assert.False((await admin.PostJson("/Admin/Jobs/Add", Job(""))).GetProperty("success").GetBoolean());

        var rows = (await admin.GetJson("/Admin/Jobs/GetList?page=1&limit=1000")).GetProperty("data").EnumerateArray().ToList();
        Assert.True(rows.Single(e => e.GetProperty("Name").GetString() == on).GetProperty("Enable").GetBoolean());
        Assert.False(rows.Single(e => e.GetProperty("Name").GetString() == off).GetProperty("Enable").GetBoolean());
        Assert.DoesNotContain(rows, e => e.GetProperty("Name").GetString() == "");
    }
}
