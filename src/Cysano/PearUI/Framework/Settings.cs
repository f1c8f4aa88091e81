/*
 * Holds the site and localization settings read through NewLife's Config, a static holder for the
 * request being served, and a helper that builds the site's base URL from that request. Program
 * calls Configure at startup; before that, or outside a request, Current is null, so GetSiteUrl
 * works only while a request is in progress.
 */
using System.ComponentModel;
using NewLife.Configuration;

namespace Cysano
{
    /// <summary>Site settings, kept in NewLife's config file.</summary>
    [Config("DHSetting")]
    public class DHSetting : Config<DHSetting>
    {
        [Description("SSL：0 不变，1 跳转到 https，2 跳转到 http")]
        public Int32 SslEnabled { get; set; }

        [Description("当前版本")]
        public String CurrentVersion { get; set; } = "1.0";
    }
}

namespace Cysano.Helpers
{
    /// <summary>The request being served.</summary>
    public static class HttpContext
    {
        private static Microsoft.AspNetCore.Http.IHttpContextAccessor _accessor;

        /// <summary>
        /// Null until Configure runs, and null when no request is in progress.
        /// </summary>
        public static Microsoft.AspNetCore.Http.HttpContext Current => _accessor?.HttpContext;

        public static void Configure(Microsoft.AspNetCore.Http.IHttpContextAccessor accessor) => _accessor = accessor;
    }
}

namespace Cysano.Webs
{
    public static class DHWeb
    {
        /// <summary>Scheme and host of the current request.</summary>
        public static String GetSiteUrl()
        {
            var request = Helpers.HttpContext.Current.Request;
            // The result has no trailing slash and no request path or query.
            return $"{request.Scheme}://{request.Host}{request.PathBase}";
        }
    }
}

namespace DH.Core.Domain.Localization
{
    /// <summary>Localization settings, kept in NewLife's config file.</summary>
    [Config("LocalizationSettings")]
    public class LocalizationSettings : Config<LocalizationSettings>
    {
        /// <summary>
        /// The tests switch this off to get a single content field on the app-version form.
        /// </summary>
        [Description("是否启用多语言")]
        public Boolean IsEnable { get; set; } = true;
    }
}
