/*
 * Renders an admin page that emits a script tag holding a set of JavaScript string variables,
 * followed by a div listing each string from ViewBag.Content in its own paragraph. ExecuteAsync
 * opens a tag helper scope for the script element, registers a ScriptTagHelper with its location
 * set, runs it, writes its output and closes the scope. Only then does it write the div. The
 * script body is a deferred delegate, so its T(...) calls run only when the tag helper or
 * SetOutputContentAsync asks for child content. Begin must precede Add and RunAsync, and End must
 * follow Write, because they share the __tagHelperExecutionContext field.
 */
namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::System.Runtime.CompilerServices;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Razor;
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Cysano.NCube.MVC;
    using Microsoft.AspNetCore.Razor.Hosting;
    /// <summary>
    /// Records the view path this class renders under the Identifier key, so the Razor runtime can
    /// match the class to the GetInfo view.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/SystemLogs/GetInfo.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_SystemLogs_GetInfo : Cysano.NCube.MVC.CysanoRazorPage<object>
    {
        #line hidden
        /// <summary>
        /// Holds the current tag helper scope; Begin assigns it and End replaces it with the
        /// enclosing context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Executes every tag helper added to a context; created once per page instance and reused.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing field for the lazily built scope manager below; it stays null until the first
        /// access.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built with the page's writing-scope callbacks, so tag helper child content is buffered
        /// instead of going straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // First access creates the manager, and later accesses reuse the same one.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Script tag helper for the single script element; a new instance is assigned on every
        /// ExecuteAsync call.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order: first the script tag helper output, then the div of
        /// content lines.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#nullable restore
#line 2 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
  
    // The as cast yields null when ViewBag.Content is absent or not an IEnumerable<string>. A
    // List<string> or string[] passes, but a single string is an IEnumerable<char> and so yields
    // null.
    var Content = ViewBag.Content as IEnumerable<string >;

#line default
#line hidden
#nullable disable
            // Opens a scope for a script element written with both start and end tags. The id
            // string names this tag helper occurrence, and the lambda is the child content, run
            // only on demand into a buffered writer.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0e6e6d32b264e3028ade40f7f2e83b4fd47d53b50a0f48ac2739fb07f5e329e06574", async() => {
                // Each literal closes the previous quoted value and starts the next declaration.
                // This first one writes var pleaseSelect = ' and the next begins with '; to close
                // it, so every T(...) result lands inside single quotes.
                WriteLiteral("\n    var pleaseSelect = \'");
                // Write HTML-encodes the T(...) result before placing it between the quotes.
                Write(
#nullable restore
#line 9 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                   T("请选择")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiPrint = \'");
                Write(
#nullable restore
#line 10 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("打印")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiExport = \'");
                Write(
#nullable restore
#line 11 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                   T("导出")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiFilterColumn = \'");
                Write(
#nullable restore
#line 12 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                        T("筛选列")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiArticlePage = \'");
                Write(
#nullable restore
#line 13 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                        T("条/页")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiTotal = \'");
                Write(
#nullable restore
#line 14 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                   T("共")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiBtn = \'");
                Write(
#nullable restore
#line 15 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("确定")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiGoPage = \'");
                Write(
#nullable restore
#line 16 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("到第")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiPage = \'");
                Write(
#nullable restore
#line 17 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                 T("页")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiPrev = \'");
                Write(
#nullable restore
#line 18 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("上一页")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiNext = \'");
                Write(
#nullable restore
#line 19 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("下一页")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiNoData = \'");
                Write(
#nullable restore
#line 20 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("无数据")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiAsc = \'");
                Write(
#nullable restore
#line 21 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                 T("升序")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiDesc = \'");
                Write(
#nullable restore
#line 22 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                 T("降序")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiCloseCurrent = \'");
                Write(
#nullable restore
#line 23 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                        T("关 闭 当 前")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiCloseOther = \'");
                Write(
#nullable restore
#line 24 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                       T("关 闭 其 他")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiCloseAll = \'");
                Write(
#nullable restore
#line 25 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                      T("关 闭 全 部")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiMenuStyle = \'");
                Write(
#nullable restore
#line 26 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                     T("菜单风格")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiTopStyle = \'");
                Write(
#nullable restore
#line 27 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                     T("顶部风格")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiThemeColor = \'");
                Write(
#nullable restore
#line 28 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                      T("主题配色")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiMoreSettings = \'");
                Write(
#nullable restore
#line 29 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                       T("更多设置")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiOpen = \'");
                Write(
#nullable restore
#line 30 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                 T("开")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiClose = \'");
                Write(
#nullable restore
#line 31 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("关")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiMenu = \'");
                Write(
#nullable restore
#line 32 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("菜单")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiView = \'");
                Write(
#nullable restore
#line 33 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("视图")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiBanner = \'");
                Write(
#nullable restore
#line 34 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("通栏")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiThroughColor = \'");
                Write(
#nullable restore
#line 35 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                        T("通色")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiFooter = \'");
                Write(
#nullable restore
#line 36 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("页脚")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiSelectAll = \'");
                Write(
#nullable restore
#line 37 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                     T("全选")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiClear = \'");
                Write(
#nullable restore
#line 38 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                   T("清空")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiReverseSelection = \'");
                Write(
#nullable restore
#line 39 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                            T("反选")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiPeeling = \'");
                Write(
#nullable restore
#line 40 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                   T("换肤")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiNoDataYet = \'");
                Write(
#nullable restore
#line 41 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                      T("暂无数据")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiSearch = \'");
                Write(
#nullable restore
#line 42 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("搜索")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiPrevious = \'");
                Write(
#nullable restore
#line 43 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                    T("上一页")

#line default
#line hidden
#nullable disable
                );
                // Each pair of literal and Write adds one var statement; the sequence continues
                // unchanged until the last value.
                WriteLiteral("\';\n    var layuiNext = \'");
                Write(
#nullable restore
#line 44 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                  T("下一页")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiNotAllowClose = \'");
                Write(
#nullable restore
#line 45 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                         T("前页面不允许关闭")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiOpenAtMost = \'");
                Write(
#nullable restore
#line 46 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                      T("最多打开")

#line default
#line hidden
#nullable disable
                );
                WriteLiteral("\';\n    var layuiTabs = \'");
                Write(
#nullable restore
#line 47 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
                 T("个标签页")

#line default
#line hidden
#nullable disable
                );
                // Closes the final quoted value and ends the last statement with a newline, which
                // completes the script body.
                WriteLiteral("\';\n");
            }
            );
            // The tag helper is resolved through the page's activator, so each render gets its own
            // instance.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            // Registering the tag helper with the context is what lets RunAsync find and execute
            // it.
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
#nullable restore
#line 48 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
// The asp-location attribute value, ResourceLocation.Foot, is assigned straight to the tag
// helper's Location property.
__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Foot;

#line default
#line hidden
#nullable disable
            // Also records the attribute on the context, so the tag helper sees it in its
            // attribute list with double-quote style if it is written back.
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the ProcessAsync of each registered tag helper, here only the script tag
            // helper.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the tag helper left the content unchanged, the script body delegate runs now and
            // its buffered text becomes the element content. This is one of the paths by which the
            // var declarations reach the output.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the final TagHelperOutput, with its tag, attributes and content, to the page.
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope and restores the enclosing context; it must follow Write, since
            // Write still reads this context's Output.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Opens the container div; it is written even when there is nothing to list.
            WriteLiteral("\n<div>\n");
#nullable restore
#line 50 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
     // Null covers a failed cast, and Any() skips the loop for an empty sequence. In both cases
     // the result is just an opening and a closing div tag.
     if(Content != null && Content.Any())
    {
        // One paragraph per string in sequence order; duplicates each get their own paragraph.
        foreach (var item in Content)
        {

#line default
#line hidden
#nullable disable
            // Leading spaces only indent the markup and have no effect on layout.
            WriteLiteral("                <p>");
#nullable restore
#line 54 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
              // Each line is HTML-encoded, so a log line like a<b renders as a&lt;b. A null item
              // writes nothing, which leaves an empty paragraph.
              Write(item);

#line default
#line hidden
#nullable disable
            WriteLiteral("</p>\n");
#nullable restore
#line 55 "Areas\Admin\Views\SystemLogs\GetInfo.cshtml"
        }
    }

#line default
#line hidden
#nullable disable
            // Closes the div after the optional list, so the markup stays balanced on every path.
            WriteLiteral("</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view activator sets these injected helper properties before ExecuteAsync runs. The
        /// default! initial values only satisfy nullable checks until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Cysano.NCubeUI.UI.ICysanoHtmlHelper CysanoHtml { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// The HTML helper is typed to object to match the page's model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<object> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
