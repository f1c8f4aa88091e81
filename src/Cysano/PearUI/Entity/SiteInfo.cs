/*
 * The site's single settings row, created with a default name on first use.
 */
using XCode;

namespace DH.Entity;

/// <summary>The site.</summary>
public class SiteInfo : Entity<SiteInfo>
{
    public Int32 Id { get; set; }

    public String SiteName { get; set; }

    /// <summary>The site row.</summary>
    public static SiteInfo FindDefault() => FindAll().FirstOrDefault();

    /// <summary>
    /// FindDefault returns the first row, which is this one unless others are added.
    /// </summary>
    protected override void InitData() => new SiteInfo { SiteName = "管理后台" }.Insert();
}
