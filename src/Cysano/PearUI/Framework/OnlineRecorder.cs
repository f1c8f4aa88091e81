using System.Security.Claims;
using Cysano.NCubeUI.Common;
using DH.Entity;
using UAParser;
using XCode.Membership;

namespace Cysano.PearUI.Common;

/// <summary>Records, on each request of a signed-in user, the sign-in's <see cref="UserOnline"/> row and the user's <see cref="OnlineTime"/> of the month.</summary>
public static class OnlineRecorder
{
    /// <summary>A longer gap between two requests of one sign-in counts as offline.</summary>
    public static readonly TimeSpan MaxGap = TimeSpan.FromMinutes(10);

    private static readonly Object Sync = new();

    private static readonly Parser UserAgents = Parser.GetDefault();

    /// <summary>The claim that names the sign-in.</summary>
    public const String SessionClaim = "SessionID";

    public static void Record(HttpContext http)
    {
        var user = EntityAuthorizeAttribute.CurrentUser(http);
        var session = http.User.FindFirstValue(SessionClaim);
        if (user == null || session == null) return;

        var now = DateTime.Now;
        var ip = http.Connection.RemoteIpAddress?.ToString();
        lock (Sync)
        {
            var online = UserOnline.FindAll().FirstOrDefault(e => e.SessionID == session);
            if (online == null)
            {
                // A sign-in keeps its User-Agent: parsed once, when its row is made.
                var agent = UserAgents.Parse(http.Request.Headers.UserAgent.ToString());
                online = new UserOnline { UserID = user.ID, Name = user.Name, SessionID = session, CreateIP = ip, CreateTime = now, UpdateTime = now,
                    OS = agent.OS.ToString(), Device = agent.Device.ToString(), Brower = agent.UA.ToString() };
            }
            var gap = now - online.UpdateTime;
            online.Times++;
            online.Page = http.Request.Path + http.Request.QueryString;
            online.UpdateIP = ip;
            online.UpdateTime = now;
            online.OnlineTime = (Int32)(now - online.CreateTime).TotalSeconds;
            online.Save();

            var seconds = gap <= MaxGap ? (Int32)gap.TotalSeconds : 0;
            var time = OnlineTime.FindAll().FirstOrDefault(e => e.UId == user.ID && e.Year == now.Year && e.Month == now.Month)
                ?? new OnlineTime { UId = user.ID, Year = now.Year, Month = now.Month, UpdateTime = now };
            if (time.UpdateTime.Date != now.Date) time.DayTimes = 0;
            var day = typeof(OnlineTime).GetProperty("Day" + now.Day)!;
            day.SetValue(time, (Int32)day.GetValue(time)! + seconds);
            time.MonthTimes += seconds;
            time.DayTimes += seconds;
            time.UName = user.Name;
            time.RoleId = user.RoleID;
            time.UpdateTime = now;
            time.Save();
        }
    }

    /// <summary>Removes the sign-in's row, at sign-out.</summary>
    public static void Remove(HttpContext http)
    {
        var session = http.User.FindFirstValue(SessionClaim);
        lock (Sync)
            foreach (var online in UserOnline.FindAll().Where(e => e.SessionID == session)) online.Delete();
    }
}
