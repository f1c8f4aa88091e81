// Stand-in for XCode's membership entities (see Entity.cs): the users, roles and rights this program calls.
using System.Security.Cryptography;
using System.Text;

namespace XCode.Membership;

/// <summary>Rights on a menu entry.</summary>
[Flags]
public enum PermissionFlags
{
    None = 0,
    Detail = 1,
    Insert = 2,
    Update = 4,
    Delete = 8,
    All = 0xFF,
}

/// <summary>A role: a set of rights on menu entries.</summary>
public class Role : Entity<Role>
{
    public Int32 ID { get; set; }

    public String Name { get; set; }

    /// <summary>A system role has every right.</summary>
    public Boolean IsSystem { get; set; }

    /// <summary>Rights as "menuName#flags" pairs, comma separated.</summary>
    public String Permission { get; set; }

    /// <summary>Whether this role has all of <paramref name="flags"/> on menu entry <paramref name="menuName"/>.</summary>
    public Boolean Has(String menuName, PermissionFlags flags)
    {
        if (IsSystem) return true;
        foreach (var item in (Permission ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
        {
            var pair = item.Split('#');
            if (pair.Length == 2 && pair[0].Trim().Equals(menuName, StringComparison.OrdinalIgnoreCase) && Int32.TryParse(pair[1], out var granted))
                return ((PermissionFlags)granted & flags) == flags;
        }
        return false;
    }

    protected override void InitData()
    {
        new Role { Name = "管理员", IsSystem = true }.Insert();
        new Role { Name = "普通用户", Permission = "" }.Insert();
    }
}

/// <summary>A user who can sign in.</summary>
public class User : Entity<User>
{
    public Int32 ID { get; set; }

    public String Name { get; set; }

    /// <summary>MD5 of the password, hex.</summary>
    public String Password { get; set; }

    public String DisplayName { get; set; }

    public Int32 RoleID { get; set; }

    public Boolean Enable { get; set; }

    /// <summary>The hex MD5 that <see cref="Password"/> holds for a plain password.</summary>
    public static String HashPassword(String password) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(password ?? "")));

    protected override void InitData()
    {
        var system = Role.FindAll().First(r => r.IsSystem);
        new User { Name = "admin", Password = HashPassword("admin"), DisplayName = "管理员", RoleID = system.ID, Enable = true }.Insert();
    }
}

/// <summary>A signed-in session, as the online-users page lists it.</summary>
public class UserOnline : Entity<UserOnline>
{
    public Int32 ID { get; set; }

    public Int32 UserID { get; set; }

    public String Name { get; set; }

    public String SessionID { get; set; }

    public String OAuthProvider { get; set; }

    public Int32 Times { get; set; }

    public String Page { get; set; }

    public String Platform { get; set; }

    public String OS { get; set; }

    public String Device { get; set; }

    public String Brower { get; set; }

    public String NetType { get; set; }

    public String DeviceId { get; set; }

    public String Status { get; set; }

    /// <summary>Seconds since the session began.</summary>
    public Int32 OnlineTime { get; set; }

    public String LastError { get; set; }

    public String Address { get; set; }

    public String TraceId { get; set; }

    public String CreateIP { get; set; }

    public DateTime CreateTime { get; set; }

    public String UpdateIP { get; set; }

    public DateTime UpdateTime { get; set; }
}
