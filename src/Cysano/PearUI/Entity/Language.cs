using XCode;

namespace DH.Entity;

/// <summary>A language of the site's texts.</summary>
public class Language : Entity<Language>
{
    /// <summary>The cookie that keeps the chosen language's code.</summary>
    public const String CookieName = "Language";

    public Int32 Id { get; set; }

    public String Name { get; set; }

    public String DisplayName { get; set; }

    /// <summary>Short code, such as zh or en.</summary>
    public String UniqueSeoCode { get; set; }

    public String LanguageCulture { get; set; }

    /// <summary>Enabled.</summary>
    public Boolean Status { get; set; }

    public Int32 DisplayOrder { get; set; }

    /// <summary>The enabled languages, in display order.</summary>
    public static List<Language> FindAllEnabled() => FindAll().Where(e => e.Status).OrderBy(e => e.DisplayOrder).ToList();

    /// <summary>The language chosen in the request's cookie, else the first enabled one.</summary>
    public static Language Current(Microsoft.AspNetCore.Http.HttpContext http)
    {
        var all = FindAllEnabled();
        var code = http?.Request.Cookies[CookieName];
        return all.FirstOrDefault(e => e.UniqueSeoCode == code) ?? all.FirstOrDefault();
    }

    protected override void InitData()
    {
        new Language { Name = "Chinese", DisplayName = "中文", UniqueSeoCode = "cn", LanguageCulture = "zh-CN", Status = true, DisplayOrder = 1 }.Insert();
        new Language { Name = "English", DisplayName = "English", UniqueSeoCode = "en", LanguageCulture = "en-US", Status = true, DisplayOrder = 2 }.Insert();
    }
}
