/*
 * Renders an admin page that lists request-log rows for one app version. The page emits four
 * pieces in order: a style block, a script block of JavaScript string variables, a container
 * holding an empty table, and a script that fills that table through layui's table module from the
 * ManageAppVersionLog action, keyed by Model.Version. Each style or script block goes through the
 * same steps on the shared __tagHelperExecutionContext field: open a scope, attach and configure a
 * tag helper, run it, fill its content if the helper left it untouched, write the output, and
 * close the scope. Every Begin must be matched by End before the next block opens.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using Entity = DH.Entity;
    using Microsoft.AspNetCore.Mvc;
    /// <summary>
    /// Records the .cshtml path this page class answers to, so the view engine can find the class
    /// by that identifier.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/AppVersion/ManageAppVersionLogs.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_AppVersion_ManageAppVersionLogs : global::Cysano.NCube.MVC.CysanoRazorPage<Entity.AppVersion>
    {
        /// <summary>
        /// Holds the context of whichever tag-helper element is currently open. Each Begin replaces
        /// it, and each End replaces it again with what the scope manager returns.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner is reused for all three tag-helper elements in ExecuteAsync.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created lazily on first use. The two delegates it receives let an element's body write
        /// into a buffered scope rather than straight to the response, so a tag helper can inspect
        /// or replace that content.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The first access creates the manager and later accesses reuse it, so every Begin
                // and its End act on the same scope stack.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        /// <summary>
        /// Shared by both script elements. The second CreateTagHelper call overwrites the reference
        /// left by the first.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page top to bottom. Each body lambda is passed to Begin and runs only when
        /// its content is requested, not at the point where it appears.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Opens the style element with a start and an end tag. The lambda holds its body,
            // which is produced later when SetOutputContentAsync runs it.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ab32b80c9e97e2d08f3e5cb66fa11b9c5bf6d62beefff6b1615ae1a18f7003156918", async() => {
                // The second `.dg-form .layui-form-label` rule comes later in the sheet, so its
                // `width: auto` overrides the 80px given by the first.
                WriteLiteral("\n    .totalcolor {\n        font-size: 18px;\n        color: #2db7f5;\n    }\n\n    .onlinecolor {\n        font-size: 18px;\n        color: #19be6b;\n    }\n\n    .noactivecolor {\n        font-size: 18px;\n        color: #f90;\n    }\n\n    .layui-card-header {\n        height: auto;\n    }\n\n    .dg-form .layui-form-label {\n        width: 80px;\n    }\n\n    .dg-form .layui-form-label {\n        width: auto;\n    }\n\n    #ExportDevices {\n        padding-left: 30px;\n    }\n\n    #ExportDevices i {\n        left: 65px;\n        right: auto;\n    }\n\n    xm-select {\n        min-height: 29px !important;\n        line-height: 29px !important;\n    }\n\n    xm-select .xm-label .xm-label-block {\n        height: 20px !important;\n        line-height: 20px !important;\n    }\n\n    .layui-table-cell {\n        padding: 0 9px !important;\n        height: auto !important;\n    }\n\n    .layui-table-fixed {\n        overflow: hidden;\n    }\n\n    .alignCenter {\n        width: 270px;\n    }\n\n    .layui-table td,\n    .layui-table th {\n        border-right: none;\n   ");
                WriteLiteral(" }\n");
            }
            );
            // The helper is created through the page's own factory and then registered on the open
            // context, so RunAsync will invoke it.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            // Records asp-location as a bound attribute on the context, taking its value from the
            // property just set, so the attribute and the property agree.
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the helper did not set the content itself, the buffered body is rendered and used
            // as content. Without this step the CSS would not reach the output.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the style scope. It must run before the next Begin so that the script element
            // does not nest inside the style element.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
            // Emits JavaScript globals, one per UI label. Each value is T applied to a text key
            // and written with Write, which HTML-encodes it, between single quotes.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ab32b80c9e97e2d08f3e5cb66fa11b9c5bf6d62beefff6b1615ae1a18f7003159423", async() => {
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
                // layuiNext is declared a second time with the same key, which `var` allows. The
                // later assignment leaves the value unchanged.
                WriteLiteral("\';\n    var layuiNext = \'");
                Write(T("下一页"));
                WriteLiteral("\';\n    var layuiNotAllowClose = \'");
                Write(T("前页面不允许关闭"));
                WriteLiteral("\';\n    var layuiOpenAtMost = \'");
                Write(T("最多打开"));
                WriteLiteral("\';\n    var layuiTabs = \'");
                Write(T("个标签页"));
                WriteLiteral("\';\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // The label variables go to the HeadLast location, while the table script further down
            // goes to PageLast.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.HeadLast;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The empty table with id "tablist" is the element the last script renders into. The
            // wrapper divs give it layui's fluid card layout.
            WriteLiteral("\n<div class=\"layui-fluid\">\n    <div class=\"layui-row layui-col-space15\">\n        <div class=\"layui-card\">\n            <div class=\"layui-card-body\">\n                <div class=\"dgtable-body\">\n                    <table class=\"layui-hide\" id=\"tablist\" lay-filter=\"tool\"></table>\n                </div>\n            </div>\n        </div>\n    </div>\n</div>\n");
            // Third element. Its body is the script that loads and displays the log rows.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ab32b80c9e97e2d08f3e5cb66fa11b9c5bf6d62beefff6b1615ae1a18f70031523439", async() => {
                // scrollLeft and scrollTop start at 0 and nothing in this script changes them, so
                // the done callback always scrolls the table body back to the top-left after each
                // render.
                WriteLiteral("\n\n    layui.use(['table', 'jquery', 'dgcommon'], function () {\n        var $ = layui.jquery,\n            table = layui.table,\n            os = layui.dgcommon;\n\n        var scrollLeft = 0;\n        var scrollTop = 0; //防止滚动条变换\n\n        table.render({\n            elem: '#tablist'\n            , url: '");
                // Builds the data URL from the ManageAppVersionLog action with id set to
                // Model.Version. A null Model would throw here, while the body is being rendered.
                Write(Url.Action("ManageAppVersionLog", new { id = Model.Version }));
                // The column field names (Id, Os, Version, CreateUser, CreateTime, CreateIP) must
                // match the property names in the JSON the action returns, or the cells stay
                // blank. Column titles come from T.
                WriteLiteral("'\n            , page: true //开启分页\n            , loading: true\n            , cols: [[\n                { field: 'Id', title: 'ID', width: 40 }\n                , { field: 'Os', title: '");
                Write(T("平台"));
                WriteLiteral("\', minWidth: 80 }\n                , { field: \'Version\', title: \'");
                Write(T("版本号"));
                WriteLiteral("\', minWidth: 60 }\n                , { field: \'CreateUser\', title: \'");
                Write(T("请求用户"));
                WriteLiteral("\', minWidth: 180 }\n                , { field: \'CreateTime\', title: \'");
                Write(T("请求时间"));
                // The default page size of 16 is one of the six choices in limits. parseData calls
                // os.SetPageNum("Things") for every response, and done restores the scroll
                // position after each render.
                WriteLiteral("\', minWidth: 150 }\n                , { field: \'CreateIP\', title: \'");
                Write(T("请求地址"));
                WriteLiteral("', minWidth: 135 }\n            ]]\n            , height: 'full-106'\n            , limit: 16\n            , limits: [10, 16, 20, 30, 50, 100]\n            , id: 'tables'\n            , smartReloadModel: true\n            , parseData: function (res) {\n                os.SetPageNum(\"Things\");\n            }\n            , done: function () {\n                $('.layui-table-main').scrollTop(scrollTop)\n                $('.layui-table-main').scrollLeft(scrollLeft)\n            }\n        });\n    });\n");
            }
            );
            // Reuses the script tag-helper field, replacing the reference to the helper used by
            // the label block.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // PageLast sets where this block is placed apart from the HeadLast label block, and
            // the table script reads the label variables that block defines.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.PageLast;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the last scope, leaving the scope stack as it was before ExecuteAsync began.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked for injection are assigned by the page activator before ExecuteAsync
        /// runs. `default!` only silences nullable warnings until then. Of these properties, only
        /// Url is read in ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Cysano.NCubeUI.UI.ICysanoHtmlHelper CysanoHtml { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Entity.AppVersion> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
