using XCode;

namespace DH.Entity;

/// <summary>A released version of the app.</summary>
public class AppVersion : Entity<AppVersion>
{
    public Int32 Id { get; set; }

    /// <summary>1 Android, 2 iOS.</summary>
    public Int32 AType { get; set; }

    public String Version { get; set; }

    /// <summary>What the upgrade brings, in the default language.</summary>
    public String Content { get; set; }

    /// <summary>Forced upgrade.</summary>
    public Boolean IsQiangZhi { get; set; }

    /// <summary>Bytes of the uploaded file.</summary>
    public Int64 Size { get; set; }

    /// <summary>Where the uploaded file downloads from.</summary>
    public String FilePath { get; set; }

    public String FileName { get; set; }

    public String CstFilepath { get; set; }

    public String ForeignCstFilepath { get; set; }

    public DateTime CreateTime { get; set; }
}

/// <summary>A version's upgrade content in one language.</summary>
public class AppVersionLan : Entity<AppVersionLan>
{
    public Int32 Id { get; set; }

    /// <summary>The version's Id.</summary>
    public Int32 AId { get; set; }

    /// <summary>The language's Id.</summary>
    public Int32 LId { get; set; }

    public String Content { get; set; }

    public static AppVersionLan FindByAIdAndLId(Int32 aId, Int32 lId) => FindAll().FirstOrDefault(e => e.AId == aId && e.LId == lId);
}

/// <summary>A request of the app for a version.</summary>
public class AppVersionLog : Entity<AppVersionLog>
{
    public Int32 Id { get; set; }

    public String Os { get; set; }

    public String Version { get; set; }

    public String CreateUser { get; set; }

    public DateTime CreateTime { get; set; }

    public String CreateIP { get; set; }
}
