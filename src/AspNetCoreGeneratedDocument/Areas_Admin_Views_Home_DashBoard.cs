/*
 * Renders the admin dashboard shell page. It first sets the admin layout, queues stylesheets and
 * footer scripts on CysanoHtml, and builds a lowercase "controller_action" key from the route. It
 * then writes three tag-helper blocks in turn, with static frame markup and three view components
 * between them: an inline style, a head script that exposes translated labels, endpoint URLs and
 * an http/https redirect rule, and a footer script. The footer script configures the client admin
 * frame, refreshes tokens once a minute and opens a SignalR connection keyed by the route key.
 * Every block shares __tagHelperExecutionContext and must pair Begin with End before the next one
 * opens.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using NewLife.Configuration;
    using DH.Entity;
    using Cysano;
    using Cysano.Helpers;
    using Cysano.Webs;
    using Cysano.NCubeUI.UI;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    /// <summary>
    /// Registers "/Areas/Admin/Views/Home/DashBoard.cshtml" as this page's identifier, the path the
    /// Razor view engine matches when it looks the view up.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/Home/DashBoard.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_Home_DashBoard : Cysano.NCube.MVC.CysanoRazorPage<dynamic>
    {
        /// <summary>
        /// Holds the element currently being processed; each Begin call replaces it and each End
        /// call returns the outer context, which is null between the top-level blocks here.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to a context against that element's output; one runner
        /// serves all three blocks.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager below; null until first use.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Builds the scope manager with StartTagHelperWritingScope and EndTagHelperWritingScope,
        /// so a block's body lambda writes into a buffer that becomes the element's child content
        /// instead of going straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // Created on first access only, so every block reuses one manager and its stack of
                // open scopes.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Instance attached to the style block; replaced by a fresh helper each time such a block
        /// is opened.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        /// <summary>
        /// Shared by both script blocks: the head block's helper is overwritten when the footer
        /// block creates its own.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page top to bottom, so the order of the Write and WriteLiteral calls is the
        /// order of the HTML that is sent. Everything before the first Begin only sets up state and
        /// writes nothing.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
    // Renders this page's output inside the admin layout.
    Layout = "~/Areas/Admin/Views/Shared/_AdminLayout.cshtml";
    // Stylesheets are queued on CysanoHtml rather than written as link tags here.
    CysanoHtml.AppendCssFileParts("~/css/dg.css");
    CysanoHtml.AppendCssFileParts("~/css/admin.css");
    CysanoHtml.AppendCssFileParts("~/css/loader.css");

    // Each of these scripts is queued with ResourceLocation.Footer, unlike the inline head script
    // below, which asks for Head.
    CysanoHtml.AppendScriptParts(ResourceLocation.Footer, "~/js/dg.js");
    CysanoHtml.AppendScriptParts(ResourceLocation.Footer, "~/js/Storage.js");
    CysanoHtml.AppendScriptParts(ResourceLocation.Footer, "~/js/initSignalr.js");
    CysanoHtml.AppendScriptParts(ResourceLocation.Footer, "~/js/jquery.min.js");

    // May be null when no default site exists; the logo title below guards with site?.SiteName ??
    // "".
    SiteInfo site = SiteInfo.FindDefault();
    // Lowercases the controller and action route values joined by "_". For example, controller
    // "Home" and action "DashBoard" give "home_dashboard". A missing value concatenates as empty,
    // so with neither present the key is "_". The key is passed to the footer script as dgpage.
    String dgPage = (HttpContext.Current.Request.RouteValues["controller"]?.ToString() + "_" + HttpContext.Current.Request.RouteValues["action"]?.ToString()).ToLower();

            // Opens a style element with start and end tags. The third argument is the element's
            // unique id. The lambda is its body and runs only when content is requested, either by
            // the helper or by SetOutputContentAsync below.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d7e6b5c338c92edde502f441f9ca9a046fa3038d754ef79b73fa9898e1e6b9f78053", async() => {
                WriteLiteral("\n    .layui-nav-child a {\n        cursor: pointer;\n    }\n");
        // Language may be null. Only when its UniqueSeoCode is exactly "en" does the style also
        // fix .pear-tab-menu at 120px.
        if (Language?.UniqueSeoCode == "en")
        {
                WriteLiteral("\n             .pear-tab-menu{\n                 width:120px !important;\n             }\n        ");
        }
            }
            );
            // Creates the helper that will process this style element and attaches it to the open
            // context.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            // The assignment sets Location to true on the helper and also yields the value
            // recorded as the element's "asp-location" attribute, so the property and attribute
            // list agree.
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the helper left the content untouched, the body lambda is run now to fill it; if
            // it replaced the content, the body is never rendered.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished element, then End pops the scope so the next Begin starts from
            // the outer context.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
            // Opens the head script block; its body defines page-level JavaScript variables for
            // scripts that run later.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d7e6b5c338c92edde502f441f9ca9a046fa3038d754ef79b73fa9898e1e6b9f710089", async() => {
                // Each variable receives the translation of the Chinese text passed to T, so
                // client widgets can show labels in the current language.
                WriteLiteral("\n    var pleaseSelect = \'");
                     Write(T("请选择"));
                WriteLiteral("\';\n    var layuiPrint = \'");
                 Write(T("打印"));
                WriteLiteral("\';\n    var layuiExport = \'");
                 Write(T("导出"));
                WriteLiteral("\';\n    var layuiFilterColumn = \'");
                       Write(T("筛选列"));
                WriteLiteral("\';\n    var layuiArticlePage = \'");
                        Write(T("条/页"));
                WriteLiteral("\';\n    var layuiTotal = \'");
                 Write(T("共"));
                WriteLiteral("\';\n    var layuiBtn = \'");
                Write(T("确定"));
                WriteLiteral("\';\n    var layuiGoPage = \'");
                  Write(T("到第"));
                WriteLiteral("\';\n    var layuiPage = \'");
                 Write(T("页"));
                WriteLiteral("\';\n    var layuiPrev = \'");
                  Write(T("上一页"));
                WriteLiteral("\';\n    var layuiNext = \'");
                  Write(T("下一页"));
                WriteLiteral("\';\n    var layuiNoData = \'");
                  Write(T("无数据"));
                WriteLiteral("\';\n    var layuiAsc = \'");
                Write(T("升序"));
                WriteLiteral("\';\n    var layuiDesc = \'");
                 Write(T("降序"));
                WriteLiteral("\';\n    var layuiCloseCurrent = \'");
                        Write(T("关 闭 当 前"));
                WriteLiteral("\';\n    var layuiCloseOther = \'");
                       Write(T("关 闭 其 他"));
                WriteLiteral("\';\n    var layuiCloseAll = \'");
                      Write(T("关 闭 全 部"));
                WriteLiteral("\';\n    var layuiMenuStyle = \'");
                      Write(T("菜单风格"));
                WriteLiteral("\';\n    var layuiTopStyle = \'");
                     Write(T("顶部风格"));
                WriteLiteral("\';\n    var layuiThemeColor = \'");
                       Write(T("主题配色"));
                WriteLiteral("\';\n    var layuiMoreSettings = \'");
                        Write(T("更多设置"));
                WriteLiteral("\';\n    var layuiOpen = \'");
                 Write(T("开"));
                WriteLiteral("\';\n    var layuiClose = \'");
                  Write(T("关"));
                WriteLiteral("\';\n    var layuiMenu = \'");
                  Write(T("菜单"));
                WriteLiteral("\';\n    var layuiView = \'");
                  Write(T("视图"));
                WriteLiteral("\';\n    var layuiBanner = \'");
                  Write(T("通栏"));
                WriteLiteral("\';\n    var layuiThroughColor = \'");
                        Write(T("通色"));
                WriteLiteral("\';\n    var layuiFooter = \'");
                  Write(T("页脚"));
                WriteLiteral("\';\n    var layuiSelectAll = \'");
                      Write(T("全选"));
                WriteLiteral("\';\n    var layuiClear = \'");
                  Write(T("清空"));
                WriteLiteral("\';\n    var layuiReverseSelection = \'");
                           Write(T("反选"));
                WriteLiteral("\';\n    var layuiPeeling = \'");
                  Write(T("换肤"));
                WriteLiteral("\';\n    var layuiNoDataYet = \'");
                     Write(T("暂无数据"));
                WriteLiteral("\';\n    var layuiSearch = \'");
                  Write(T("搜索"));
                WriteLiteral("\';\n    var layuiPrevious = \'");
                      Write(T("上一页"));
                WriteLiteral("\';\n    var layuiNext = \'");
                  Write(T("下一页"));
                WriteLiteral("\';\n    var layuiNotAllowClose = \'");
                         Write(T("前页面不允许关闭"));
                WriteLiteral("\';\n    var layuiOpenAtMost = \'");
                      Write(T("最多打开"));
                WriteLiteral("\';\n    var layuiTabs = \'");
                  Write(T("个标签页"));
                // Endpoint URLs come from Url.Action so they follow the app's routing; logout,
                // token refresh and member token all name the Admin area explicitly.
                WriteLiteral("\';\n\n    var logoutUrl = \'");
               Write(Url.Action("Index", "Logout", new { area = "Admin" }));
                WriteLiteral("\';\n    var refreshTokenUrl = \'");
                    Write(Url.Action("RefreshToken", "Site", new { area = "Admin" }));
                WriteLiteral("\';\n    var loginUrl = \'");
               Write(Url.Action("Index", "Login"));
                WriteLiteral("\';\n    var memberGetAccessToken = \'");
                          Write(Url.Action("GetMemberAccessToken", "Site", new { area = "Admin" }));
                WriteLiteral("\';\n\n    var sslEnabled = ");
               Write(Config<DHSetting>.Current.SslEnabled);
                WriteLiteral(@";
    var currentURL = window.location.href;

    if (!currentURL.includes(""localhost"")) {
        if (sslEnabled == 1) {
            if (currentURL.startsWith(""http://"")) {
                var newURL = currentURL.replace(/http:\/\//, 'https://');
                window.location.href = newURL;
            }
        }
        else if (sslEnabled == 2) {
            if (currentURL.startsWith(""https://"")) {
                var newURL = currentURL.replace(/https:\/\//, 'http://');
                window.location.href = newURL;
            }
        }
    }
");
            }
            );
            // Same helper type as the footer block, but this instance has Location set to
            // ResourceLocation.Head.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Head, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Static frame markup: the header's collapse and refresh buttons, an empty #control
            // container and the right-hand nav list. The logo img and title spans stay empty here;
            // the config passed to admin.render below supplies the title text and image path.
            WriteLiteral("\n<!-- 布 局 框 架 -->\n<div class=\"layui-layout layui-layout-admin\">\n    <!-- 顶 部 样 式 -->\n    <div class=\"layui-header\">\n        <!-- 菜 单 顶 部 -->\n        <div class=\"layui-logo\">\n            <!-- 图 标 -->\n            <img class=\"logo\">\n            <!-- 标 题 -->\n            <span class=\"title\"></span>\n        </div>\n        <!-- 顶 部 左 侧 功 能 -->\n        <ul class=\"layui-nav layui-layout-left\">\n            <li class=\"collapse layui-nav-item\"><a href=\"#\" class=\"layui-icon layui-icon-shrink-right\"></a></li>\n            <li class=\"refresh layui-nav-item\"><a href=\"#\" class=\"layui-icon layui-icon-refresh-1\" loading=600></a></li>\n        </ul>\n        <!-- 多 系 统 菜 单 -->\n        <div id=\"control\" class=\"layui-layout-control\"></div>\n        <!-- 顶 部 右 侧 菜 单 -->\n        <ul class=\"layui-nav layui-layout-right\">\n            <li class=\"layui-nav-item layui-hide-xs\"><a href=\"#\" class=\"menuSearch layui-icon layui-icon-search\"></a></li>\n            <li class=\"layui-nav-item layui-hide-xs\"><a href=\"#\" class=\"fullScreen layui-icon layu" +
                "i-icon-screen-full\"></a></li>\n            <li class=\"layui-nav-item layui-hide-xs\"><a href=\"https://www.product-vendor.example\" target=\"_blank\" class=\"layui-icon layui-icon-website\"></a></li>\n            <li class=\"layui-nav-item layui-hide-xs message\"></li>\n            ");
             // View components are invoked by type and awaited one at a time, so the language
             // switch, then the user area, land inside the right-hand nav list in that order.
             Write(await Component.InvokeAsync(typeof(Cysano.PearUI.Areas.Admin.Views.Shared.Components.RightNavbarLanguageSwitch.RightNavbarLanguageSwitchViewComponent)));
            WriteLiteral("\n            ");
             Write(await Component.InvokeAsync(typeof(Cysano.PearUI.Areas.Admin.Views.Shared.Components.RightNavbarUserArea.RightNavbarUserAreaViewComponent)));
            WriteLiteral("\n\n            <!-- 主 题 配 置 -->\n            <li class=\"layui-nav-item setting\"><a href=\"#\" class=\"layui-icon layui-icon-more-vertical\"></a></li>\n        </ul>\n    </div>\n    <!-- 侧 边 区 域 -->\n    <div class=\"layui-side layui-bg-black\">\n        <!-- 菜 单 顶 部 -->\n        <div class=\"layui-logo\">\n            <!-- 图 标 -->\n            <img class=\"logo\">\n            <!-- 标 题 -->\n            <span class=\"title\"></span>\n        </div>\n        ");
         // The side menu component's output sits inside .layui-side, below the side logo block.
         Write(await Component.InvokeAsync(typeof(Cysano.PearUI.Areas.Admin.Views.Shared.Components.SideBarMenu.SideBarMenuViewComponent)));
            // Static markup: #content is the empty container for page views, followed by the
            // footer, the cover layer, the loading animation and the mobile collapse button.
            WriteLiteral(@"
    </div>
    <!-- 视 图 页 面 -->
    <div class=""layui-body"">
        <!-- 内 容 页 面 -->
        <div id=""content""></div>
    </div>
    <!-- 页脚 -->
    <div class=""layui-footer layui-text"">
        <span class=""left"">
            /* Released under the MIT license. */
        </span>
        <span class=""center""></span>
        <span class=""right"">
            Copyright © 2023-2023 site-owner.example
        </span>
    </div>
    <!-- 遮 盖 层 -->
    <div class=""pear-cover""></div>
    <!-- 加 载 动 画 -->
    <div class=""loader-main"">
        <!-- 动 画 对 象 -->
        <div class=""loader""></div>
    </div>
</div>
<!-- 移 动 端 便 捷 操 作 -->
<div class=""pear-collapsed-pe collapse"">
    <a href=""#"" class=""layui-icon layui-icon-shrink-right""></a>
</div>

<!-- 框 架 初 始 化 -->
");
            // Opens the footer script block, which builds the client frame after the markup above
            // exists.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d7e6b5c338c92edde502f441f9ca9a046fa3038d754ef79b73fa9898e1e6b9f728819", async() => {
                WriteLiteral(@"
    const storage = new Storage();  // new Storage(3)

    var notifyUrl = '");
                Write(DHWeb.GetSiteUrl());
                WriteLiteral("\';\n    var token = storage.get(\"AccessToken\");\n    var dgpage = \'");
             Write(dgPage);
                WriteLiteral("\';\n\n    layui.use([\'admin\', \'layer\', \'dhhashs\', \'abp\', \'dg\', \'dgcommon\', \'jquery\', \'popup\', \'drawer\'], function () {\n        var $ = layui.jquery;\n        var admin = layui.admin;\n        var popup = layui.popup;\n        var hash = layui.dhhashs;\n        var dg = layui.dg;\n        var abp = layui.abp;\n        var os = layui.dgcommon;\n\n        var config = {\n            \"logo\": {\n                \"title\": \"");
                     // The logo title is the translated site name, then " V" and the current
                     // version. For example, site name "Shop" and version "2.1" show "Shop V2.1".
                     Write(T(site?.SiteName ?? ""));
                WriteLiteral(" V");
                                                              Write(Config<DHSetting>.Current.CurrentVersion);
                WriteLiteral(@""",
                ""image"": ""/images/logo.png""
            },
            ""menu"": {
                ""accordion"": true,
                ""collapse"": false,
                ""control"": false,
                ""controlWidth"": 500,
                select: hash.md5(""");
                            // The selected menu item and the home tab id are both the md5 of the
                            // upper-cased Main/Index URL, upper-cased again in the browser. Both
                            // places use the same recipe so the two ids stay identical.
                            Write(Url.Action("Index", "Main").ToUpper());
                WriteLiteral(@""").toUpperCase(),
                ""async"": false
            },
            ""tab"": {
                ""enable"": true,
                ""keepState"": true,
                ""session"": true,
                ""preload"": false,
                ""max"": ""30"",
                ""index"": {
                    ""id"": hash.md5(""");
                           Write(Url.Action("Index", "Main").ToUpper());
                WriteLiteral("\").toUpperCase(),\n                    \"href\": \'");
                        // The tab's href keeps the URL's original case; only the ids are
                        // upper-cased.
                        Write(Url.Action("Index", "Main"));
                WriteLiteral("\',\n                    \"title\": \"");
                        // Html.Raw writes the translated console title without HTML encoding
                        // inside the JSON string.
                        Write(Html.Raw(T("控制台")));
                WriteLiteral(@"""
                }
            },
            ""theme"": {
                ""defaultColor"": ""2"",
                ""defaultMenu"": ""dark-theme"",
                ""defaultHeader"": ""light-theme"",
                ""allowCustom"": true,
                ""banner"": false
            },
            ""colors"": [
                {
                    ""id"": ""1"",
                    ""color"": ""#2d8cf0"",
                    ""second"": ""#ecf5ff""
                },
                {
                    ""id"": ""2"",
                    ""color"": ""#36b368"",
                    ""second"": ""#f0f9eb""
                },
                {
                    ""id"": ""3"",
                    ""color"": ""#f6ad55"",
                    ""second"": ""#fdf6ec""
                },
                {
                    ""id"": ""4"",
                    ""color"": ""#f56c6c"",
                    ""second"": ""#fef0f0""
                },
                {
                    ""id"": ""5"",
                    ""color"": ""#3963bc"",
                    ""second"": ""#ecf5ff""
            ");
                WriteLiteral(@"    },
                {
                    id: ""6"",
                    color: ""#f7cfea"",
                    second: ""#ecf5ff""
                }
            ],
            ""other"": {
                ""keepLoad"": ""1200"",
                ""autoHead"": false,
                ""footer"": false
            },
            ""header"": {
                ""message"": """);
                         // The header message URL passes area "" so the link resolves outside the
                         // Admin area.
                         Write(Url.Action("GetHeadMessage", "Common", new { area = "" }));
                // printMessage reads the token values and both expiry timestamps from Storage,
                // then finds how many seconds remain until each expiry. If either expiry is
                // missing or the refresh expiry has passed, it logs out and stops. Otherwise, when
                // the access token has under 300 seconds left, it requests a refresh. For example,
                // an access token with 240 seconds left is refreshed, one with 600 is not.
                // setInterval calls it every 60000 ms, that is once a minute.
                WriteLiteral(@"""
            }
        };
        admin.render(config);

        function printMessage() {
            var AccessToken = storage.get(""AccessToken"");
            var RefreshToken = storage.get(""RefreshToken"");
            var AccessTokenUtcExpires = storage.get(""AccessTokenUtcExpires"");
            var RefreshUtcExpires = storage.get(""RefreshUtcExpires"");
            var Remember = storage.get(""remember"");

            var now = new Date().getTime(); // 获取当前时间戳

            var seconds = Math.floor((RefreshUtcExpires - now) / 1000); //  计算时间戳与当前时间之间的秒数
            var seconds1 = Math.floor((AccessTokenUtcExpires - now) / 1000); //  计算时间戳与当前时间之间的秒数

            if (AccessTokenUtcExpires === null || RefreshUtcExpires === null || seconds < 0) {
                $.ajax
                    ({
                        url: '");
                         // Logout branch: only a response with code 0 clears the five stored keys
                         // and moves to the login page; any other reply leaves storage as it is.
                         Write(Url.Action("Index", "Logout", new { area = "Admin" }));
                WriteLiteral(@"',  // 退出登录
                        dataType: 'json',
                        method: 'POST',
                        data:
                        {

                        },
                        success: function (data) {
                            if (data.code == 0) {
                                storage.remove(""AccessToken"");
                                storage.remove(""RefreshToken"");
                                storage.remove(""AccessTokenUtcExpires"");
                                storage.remove(""RefreshUtcExpires"");
                                storage.remove(""remember"");

                                window.location.href = """);
                                                   Write(Url.Action("Index", "Login"));
                WriteLiteral(@""";
                            }
                        }
                    })
                return;
            }

            if (seconds1 < 300) {
                $.ajax
                    ({
                        url: '");
                         // The refresh POST sends the stored refresh token and the remember value
                         // as RefreshExpireMinutes.
                         Write(Url.Action("RefreshToken", "Site", new { area = "Admin" }));
                WriteLiteral(@"',  // 刷新Token
                        dataType: 'json',
                        method: 'POST',
                        data:
                        {
                            RefreshToken: RefreshToken,
                            RefreshExpireMinutes: Remember
                        },
                        success: function (res) {
                            //console.log(res);

                            if (!res.success) {
                                $.ajax
                                    ({
                                        url: '");
                                         // A refresh reply whose success is false triggers the
                                         // same logout and clearing steps as the missing-token
                                         // branch.
                                         Write(Url.Action("Index", "Logout", new { area = "Admin" }));
                WriteLiteral(@"',  // 退出登录
                                        dataType: 'json',
                                        method: 'POST',
                                        data:
                                        {

                                        },
                                        success: function (data) {
                                            if (data.code == 0) {
                                                storage.remove(""AccessToken"");
                                                storage.remove(""RefreshToken"");
                                                storage.remove(""AccessTokenUtcExpires"");
                                                storage.remove(""RefreshUtcExpires"");
                                                storage.remove(""remember"");

                                                window.location.href = """);
                                                                   Write(Url.Action("Index", "Login"));
                // On success all five keys are stored again, each with a lifetime equal to the new
                // RefreshUtcExpires minus the time read at the start of this run.
                WriteLiteral(@""";
                                            }
                                        }
                                    })
                                return;
                            }

                            var seconds2 = res.data.RefreshUtcExpires - now; // 计算时间戳与当前时间之间的秒数

                            storage.set(""AccessToken"", res.data.AccessToken, seconds2);
                            storage.set(""RefreshToken"", res.data.RefreshToken, seconds2);
                            storage.set(""AccessTokenUtcExpires"", res.data.AccessTokenUtcExpires, seconds2);
                            storage.set(""RefreshUtcExpires"", res.data.RefreshUtcExpires, seconds2);

                            storage.set(""remember"", Remember, seconds2);
                        }
                    })
            }
        }

        setInterval(printMessage, 60000); // 每隔1秒钟输出一次

        window.selectedWindow = function () {
            return $("".layui-body .layui-tab-content .layui-show"")[0].children[0].contentW");
                // selectedWindow returns the contentWindow of the first child in the visible tab
                // panel. initConnect then opens a SignalR connection to the hub URL with dgpage in
                // the query, logging online events to the console and passing notifications to
                // dealNotify.
                WriteLiteral(@"indow;
        }
        
        window.warning = function (msg) {
            os.warning(msg);
        }

        var connect;

        initConnect();

        function initConnect() {
            console.log(`${notifyUrl}/notify-hub?dgpage=${dgpage}`)
            connect = initSignalr({
                delay: 0,
                accessTokenFactory: token,
                url: `${notifyUrl}/notify-hub?dgpage=${dgpage}`,
                loggingLevel: signalR.LogLevel.Error,
                onNotify: dealNotify,
                onLine: function (data) {
                    console.log(`${JSON.stringify(data)}`)
                }
            });
        }

        // 处理推送逻辑
        function dealNotify(data) {
            // console.log(`${JSON.stringify(data)}`);
            switch (data.TenantType) {

            }
        }

        // 消息点击回调
        admin.message(function (id, title, context, form) { });
    })
");
            }
            );
            // The footer block's helper gets Location set to ResourceLocation.Footer.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Footer, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // The last End closes the footer block, leaving no scope open when the method returns.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled in by the Razor view activator before ExecuteAsync runs. CysanoHtml queues the
        /// stylesheets and scripts at the top of ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Cysano.NCubeUI.UI.ICysanoHtmlHelper CysanoHtml { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Builds every endpoint URL written into the scripts above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Invokes the language switch, user area and side menu components by type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Its Raw method writes the console title unencoded.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
