/*
 * Renders the admin edit form for one AppVersion record as HTML, writing styles, scripts and
 * markup into the page output in document order from a single ExecuteAsync pass. Each tag-helper
 * block follows the same sequence: the scope manager begins an execution context, helpers are
 * created and given attributes, the runner runs them, the child content lambda is rendered if no
 * helper replaced it, the output is written, and End restores the context that was active before.
 * Server data comes from Model, from ViewBag.LanguageList and from one AppVersionLan lookup per
 * language, and labels and messages pass through T. In the browser, a file dropped on the upload
 * area goes to the UploadFiles action and its returned details are copied into fields, and the
 * save button checks the required fields before posting the serialized form to the Edit action.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Cysano.NCube.MVC;
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Cysano.NCubeUI.UI;
    using DH.Entity;
    /// <summary>
    /// Ties this page class to its view path so the view engine can find it. The base page is typed
    /// on DH.Entity.AppVersion, so Model is the version record being edited. It must be non-null
    /// when the page runs, because the body reads Model.Content, Model.Id, Model.AType and other
    /// members without any null check.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/AppVersion/Edit.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_AppVersion_Edit : Cysano.NCube.MVC.CysanoRazorPage<DH.Entity.AppVersion>
    {
        /// <summary>
        /// Shared static attribute for the placeholder option. The value -1 marks that no platform
        /// is chosen, and the browser-side submit check rejects an AType of -1 or empty, so this
        /// number must stay in step with that script.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "-1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Static class attribute passed to the form as a plain HTML attribute. The layui-form
        /// class is what lets layui.form find the inputs, restyle the switch and select, and raise
        /// the submit(submit), switch and select(upgradeChange) events used in the final script.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The current tag-helper execution context. Every Begin and End call on the scope manager
        /// reassigns it, so after a nested block such as the placeholder option ends, it points
        /// again to the enclosing form context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Runs the helpers registered on whatever execution context is current; this one runner
        /// instance serves every tag-helper block on the page.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing store for the scope manager below. It stays null until the first tag-helper
        /// block asks for the manager.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first access with the page's writing-scope start and end callbacks, so child
        /// content of a tag helper is captured into a buffer instead of going straight to the
        /// response. Later reads return the same instance, which keeps the stack of nested contexts
        /// in one place.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Helper instances are held in fields and replaced each time a block creates a new one.
        /// The script helper field is used twice: first for the block of translated label variables
        /// at Foot, then for the behaviour script at Last.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        /// <summary>
        /// The form block attaches both the form helper and the end-of-form helper. The end-of-form
        /// helper lets content that inner helpers register for the end of a form be written just
        /// before the closing form tag.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Only the placeholder option goes through the option helper. The two platform options are
        /// written as plain text, with their selected state computed inline from Model.AType.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in document order: styles, translated script variables, the form
        /// with its language tabs and fields, then the behaviour script. Every await is on running
        /// helpers or rendering child content. Each block must be ended before the next top-level
        /// block begins, so the context stack stays balanced.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
    #nullable restore
    #line (2,2)-(5,21) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
  
    // The localization settings are read once and reused. The same IsEnable value decides whether
    // the language tab titles are written and whether the per-language tab bodies are written, so
    // titles and bodies stay paired one to one.
    var localizationSettings = NewLife.Configuration.Config<DH.Core.Domain.Localization.LocalizationSettings>.Current;

    #line default
    #line hidden
    #nullable disable
            // Begins the style block in start-and-end-tag mode. The last argument is a unique
            // identifier for this block and is passed through unchanged. The lambda holds the CSS
            // and runs only when the output content is filled in below.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "57ef253b143d3da67f3f361872f4ed0b83a1fc76dcd3bb783ec4cd5439cb9c147857", async() => {
                // Fixed CSS for this form: container padding, label widths, the red asterisk on
                // required labels, textarea width, item spacing and the size of the layui switch.
                WriteLiteral("\n    .containers {\n        padding-top: 0px;\n        padding-left: 40px;\n    }\n\n    .layui-form-item.btn {\n        padding-top: 10px;\n        padding-left: 115px;\n    }\n\n    .label-width {\n        min-width: 100px;\n    }\n\n    .label-width span {\n        color: #f00;\n    }\n\n    .layui-form-item {\n        margin: 13px 10px;\n    }\n\n    .layui-form-label {\n        padding: 0px;\n        margin: 10px 10px 0px 0px;\n        color: rgb(70, 70, 70);\n        letter-spacing: 1px;\n\n    }\n\n    .text-width2 {\n        width: 420px;\n    }\n\n    .layui-input-inline {\n        margin-left: 10px;\n    }\n\n    .bala {\n        /* float: right; */\n        /* padding-right: 66px; */\n        padding-bottom: 20px;\n        padding-top: 10px;\n        text-align: center;\n    }\n\n    .layui-form-switch {\n        width: 58px;\n        height: 26px;\n    }\n\n    .layui-form-switch>div {\n        font-size: 14px;\n    }\n\n    .layui-form-switch>i {\n        width: 18px;\n        height: 18px;\n    }\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            // Location is set on the helper and also recorded as the asp-location attribute, so
            // the value is present both as a property and as an attribute of the tag. How true is
            // acted on is left to the style helper.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Helpers run first. If none of them supplied its own content, the child lambda runs
            // afterwards to fill the output, and that is the point at which the CSS text is
            // produced.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished element to the page. End then closes this block and hands back
            // the context that was current before Begin.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
            // Second block: a script helper whose body declares global JavaScript string variables
            // holding translated labels for pagination, sorting, tab closing, theme settings and
            // selection.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "57ef253b143d3da67f3f361872f4ed0b83a1fc76dcd3bb783ec4cd5439cb9c1410252", async() => {
                // The script is built by alternating fixed text with the result of T. Each
                // variable therefore ends up as a quoted literal, for example var pleaseSelect =
                // '<translated text>';.
                WriteLiteral("\n    var pleaseSelect = \'");
#nullable restore
#line (88,27)-(88,48) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
        Write(T("请选择"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiPrint = \'");
#nullable restore
#line (89,23)-(89,41) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
               Write(T("打印"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiExport = \'");
#nullable restore
#line (90,25)-(90,43) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                 Write(T("导出"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiFilterColumn = \'");
#nullable restore
#line (91,31)-(91,51) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                       Write(T("筛选列"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiArticlePage = \'");
#nullable restore
#line (92,30)-(92,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("条/页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiTotal = \'");
#nullable restore
#line (93,25)-(93,43) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                 Write(T("共"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiBtn = \'");
#nullable restore
#line (94,25)-(94,43) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                 Write(T("确定"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiGoPage = \'");
#nullable restore
#line (95,27)-(95,46) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("到第"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiPage = \'");
#nullable restore
#line (96,26)-(96,43) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiPrev = \'");
#nullable restore
#line (97,26)-(97,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("上一页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiNext = \'");
#nullable restore
#line (98,26)-(98,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("下一页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiNoData = \'");
#nullable restore
#line (99,27)-(99,49) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("无数据"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiAsc = \'");
#nullable restore
#line (100,26)-(100,46) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                 Write(T("升序"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiDesc = \'");
#nullable restore
#line (101,27)-(101,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("降序"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiCloseCurrent = \'");
#nullable restore
#line (102,35)-(102,62) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("关 闭 当 前"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiCloseOther = \'");
#nullable restore
#line (103,34)-(103,61) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("关 闭 其 他"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiCloseAll = \'");
#nullable restore
#line (104,33)-(104,60) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                    Write(T("关 闭 全 部"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiMenuStyle = \'");
#nullable restore
#line (105,32)-(105,52) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("菜单风格"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiTopStyle = \'");
#nullable restore
#line (106,30)-(106,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("顶部风格"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiThemeColor = \'");
#nullable restore
#line (107,33)-(107,53) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("主题配色"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiMoreSettings = \'");
#nullable restore
#line (108,34)-(108,54) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("更多设置"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiOpen = \'");
#nullable restore
#line (109,26)-(109,44) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                 Write(T("开"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiClose = \'");
#nullable restore
#line (110,27)-(110,45) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("关"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiMenu = \'");
#nullable restore
#line (111,27)-(111,48) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("菜单"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiView = \'");
#nullable restore
#line (112,26)-(112,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("视图"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiBanner = \'");
#nullable restore
#line (113,28)-(113,49) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                   Write(T("通栏"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiThroughColor = \'");
#nullable restore
#line (114,34)-(114,55) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("通色"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiFooter = \'");
#nullable restore
#line (115,26)-(115,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("页脚"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiSelectAll = \'");
#nullable restore
#line (116,29)-(116,49) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                    Write(T("全选"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiClear = \'");
#nullable restore
#line (117,27)-(117,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("清空"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiReverseSelection = \'");
#nullable restore
#line (118,41)-(118,61) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                           Write(T("反选"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiPeeling = \'");
#nullable restore
#line (119,27)-(119,48) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("换肤"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiNoDataYet = \'");
#nullable restore
#line (120,31)-(120,55) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("暂无数据"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiSearch = \'");
#nullable restore
#line (121,27)-(121,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("搜索"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiPrevious = \'");
#nullable restore
#line (122,30)-(122,51) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("上一页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiNext = \'");
#nullable restore
#line (123,26)-(123,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("下一页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiNotAllowClose = \'");
#nullable restore
#line (124,37)-(124,61) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                         Write(T("前页面不允许关闭"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiOpenAtMost = \'");
#nullable restore
#line (125,34)-(125,54) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("最多打开"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n    var layuiTabs = \'");
#nullable restore
#line (126,26)-(126,49) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("个标签页"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\';\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // Foot places this block at the foot location known to the script helper. The same
            // helper field is later reused for the behaviour script with Last.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Foot;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The containers div wraps the form, and its padding comes from the CSS block above.
            WriteLiteral("\n<div class=\"containers\">\n    ");
            // Form block. Its lambda holds every field and runs only after the form helpers have
            // run and their output content is being filled, so nested blocks inside it see the
            // form context as their parent.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "57ef253b143d3da67f3f361872f4ed0b83a1fc76dcd3bb783ec4cd5439cb9c1423286", async() => {
                // Tab container with a lay-filter used by layui element. The first body holds the
                // default content, and any further bodies hold one translation per language.
                WriteLiteral("\n        <div class=\"layui-tab layui-tab-brief\" lay-filter=\"docDemoTabBrief\">\n");
#nullable restore
#line (132,17)-(146,17) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                // Tab titles are written only when localization is enabled. Otherwise only the
                // default content body shows, because it carries layui-show.
                if (localizationSettings.IsEnable)
                {

#line default
#line hidden
#nullable disable
                    // The first title is marked layui-this so it starts selected, matching the
                    // layui-show body written below.
                    WriteLiteral("                <ul class=\"layui-tab-title\">\n                    <li class=\"layui-this\">");
#nullable restore
#line (134,46)-(134,60) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                     Write(T("标准"));

#line default
#line hidden
#nullable disable
                    WriteLiteral("</li>\n\n");
#nullable restore
#line (136,21)-(138,21) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                    // ViewBag.LanguageList must be set to a sequence of Language whenever
                    // localization is enabled, because a null value makes this foreach throw. It
                    // is enumerated again for the tab bodies, so it must yield the same items in
                    // the same order both times.
                    foreach (var item in (IEnumerable<Language>)ViewBag.LanguageList)
                    {

#line default
#line hidden
#nullable disable
                    WriteLiteral("                        <li>");
#nullable restore
#line (137,30)-(137,43) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                       // DisplayName labels the tab. The tab's position pairs it with the body
                       // written at the same position by the second loop.
                       Write(item.DisplayName);

#line default
#line hidden
#nullable disable
                    WriteLiteral("</li>\n");
#nullable restore
#line (138,21)-(140,21) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                    }

#line default
#line hidden
#nullable disable
                    WriteLiteral("                </ul>\n");
#nullable restore
#line (141,17)-(146,17) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                }

#line default
#line hidden
#nullable disable
                // Default-language tab body. Its textarea is named Content, so it binds to the
                // main record's text and is the field the submit check tests.
                WriteLiteral(@"            <div class=""layui-tab-content"" style=""padding:10px 0px; 0px 0px"">
                <div class=""layui-tab-item layui-show"">
                    <div class=""layui-form-item"" style=""margin-bottom:0px"">
                        <label class=""layui-form-label label-width"">
                            <span>*</span>");
#nullable restore
#line (151,43)-(151,58) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                     Write(T("升级内容"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                        </label>\n                        <div class=\"layui-input-inline\">\n                            <textarea name=\"Content\" autocomplete=\"off\"");
                // Because this attribute has a single dynamic part, the whole attribute is dropped
                // when the value is null or false. Otherwise it is written as placeholder="..."
                // around the translated prompt.
                BeginWriteAttribute("placeholder", " placeholder=\"", 3557, "\"", 3584, 1);
#nullable restore
#line (153,72)-(153,85) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 3571,  T("请输入升级内容"), 3571, 13, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("\n                                class=\"layui-textarea text-width2\">");
#nullable restore
#line (154,75)-(154,98) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                                                    // The stored text goes between the textarea tags, so
                                                                    // an existing value shows up for editing. A null
                                                                    // Content writes nothing and leaves the box empty.
                                                                    Write(Model.Content);

#line default
#line hidden
#nullable disable
                WriteLiteral("</textarea>\n                        </div>\n                    </div>\n                </div>\n");
#nullable restore
#line (158,17)-(170,17) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                // Tab bodies, one per language, in the same order as the titles.
                if (localizationSettings.IsEnable)
                {
                    foreach (var item in (IEnumerable<Language>)ViewBag.LanguageList)
                    {

                        // One lookup per language, by version id and language id. The result is
                        // null when no translation exists for that pair, which is why the content
                        // read below uses ?.
                        var appVersionLan = AppVersionLan.FindByAIdAndLId(Model.Id, item.Id);

#line default
#line hidden
#nullable disable
                    // These bodies lack layui-show, so each stays hidden until its tab title is
                    // clicked.
                    WriteLiteral("                        <div class=\"layui-tab-item\">\n                            <div class=\"layui-form-item\" style=\"margin-bottom:0px\">\n                                <label class=\"layui-form-label label-width\">\n                                    <span>*</span>");
#nullable restore
#line (164,52)-(164,67) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                         Write(T("升级内容"));

#line default
#line hidden
#nullable disable
                    WriteLiteral("\n                                </label>\n                                <div class=\"layui-input-inline\">\n                                    <textarea");
                    // The name has three parts, so it is always written: '[' plus the language id
                    // plus '].Content'. For a language with Id 3 the textarea is named
                    // [3].Content, which keeps each translation separate in the posted form.
                    BeginWriteAttribute("name", " name=\"", 4465, "\"", 4490, 3);
                    WriteAttributeValue("", 4472, "[", 4472, 1, true);
#nullable restore
#line (166,77)-(166,86) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 4473, item.Id, 4473, 8, false);

#line default
#line hidden
#nullable disable
                    WriteAttributeValue("", 4481, "].Content", 4481, 9, true);
                    EndWriteAttribute();
                    WriteLiteral(" autocomplete=\"off\"");
                    BeginWriteAttribute("placeholder", " placeholder=\"", 4510, "\"", 4537, 1);
#nullable restore
#line (166,114)-(166,127) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 4524,  T("请输入升级内容"), 4524, 13, false);

#line default
#line hidden
#nullable disable
                    EndWriteAttribute();
                    WriteLiteral("\n                                        class=\"layui-textarea text-width2\">");
#nullable restore
#line (167,77)-(167,95) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                                                      // Shows the existing translation, or nothing when
                                                                      // the lookup returned null, so a language with no
                                                                      // saved text starts with an empty box.
                                                                      Write(appVersionLan?.Content);

#line default
#line hidden
#nullable disable
                    WriteLiteral("</textarea>\n                                </div>\n                            </div>\n                        </div>\n");
#nullable restore
#line (170,21)-(172,21) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                    }
                }

#line default
#line hidden
#nullable disable
                // Closes the tab area. The fields that follow are shared by every language.
                WriteLiteral(@"            </div>
        </div>
        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
#nullable restore
#line (176,31)-(176,46) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("APP类型"));

#line default
#line hidden
#nullable disable
                // The platform select is named AType. Its lay-filter upgradeChange lets the script
                // copy the value chosen in the layui widget back into this element.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline label-width\" style=\"color:gray;width:200px;\">\n                <select name=\"AType\" id=\"AType\" lay-filter=\"upgradeChange\" style=\"color:gray;\">\n                    ");
                // The nested option block begins while the form context is current. The scope
                // manager keeps both contexts, and End below brings the form context back.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "57ef253b143d3da67f3f361872f4ed0b83a1fc76dcd3bb783ec4cd5439cb9c1431026", async() => {
#nullable restore
#line (179,24)-(179,46) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                          Write(T("请选择"));

#line default
#line hidden
#nullable disable
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The helper's Value is taken from the shared static attribute, and the same
                // attribute is recorded on the context, so the option renders with value -1.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // End restores the form's execution context, so the form helpers still own
                // __tagHelperExecutionContext when the form lambda finishes.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\n                    <");
                // This option is written as plain text rather than through the option helper, so
                // its selected flag comes only from the inline expression below.
                WriteLiteral("option value=\"1\" ");
#nullable restore
#line (180,52)-(180,100) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
// An AType of 1 writes the bare selected attribute, and any other value writes nothing. For AType
// 2 the next option is selected instead. For any other value, such as 0, no platform option is
// marked, so the browser shows the first option, the -1 placeholder.
Write(Model.AType == 1 ? "selected" : "");

#line default
#line hidden
#nullable disable
                WriteLiteral(">");
#nullable restore
#line (180,110)-(180,134) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                 Write(T("Android"));

#line default
#line hidden
#nullable disable
                WriteLiteral("</option>\n                    <");
                WriteLiteral("option value=\"2\" ");
#nullable restore
#line (181,52)-(181,100) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
Write(Model.AType == 2 ? "selected" : "");

#line default
#line hidden
#nullable disable
                WriteLiteral(">");
#nullable restore
#line (181,110)-(181,134) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                 Write(T("iOS"));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"</option>
                </select>
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
#nullable restore
#line (187,31)-(187,46) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("版本号"));

#line default
#line hidden
#nullable disable
                // The version input is named Version, so the submit check reads it as
                // t.field.Version and refuses to save when it is empty.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"Version\" id=\"Version\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                // Single-part attribute: a null Model.Version drops the value attribute entirely
                // instead of writing value="".
                BeginWriteAttribute("value", "\n                    value=\"", 5796, "\"", 5838, 1);
#nullable restore
#line (189,51)-(189,75) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 5824, Model.Version, 5824, 14, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" style=""width: 200px;"">
            </div>
        </div>

        <div class=""layui-form-item"" style=""padding: 0px 0px;"">
            <label class=""layui-form-label label-width"">
                ");
#nullable restore
#line (194,17)-(194,34) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
           Write(T("上传文件"));

#line default
#line hidden
#nullable disable
                // Drag-and-drop target with id upload, which the final script binds to layui
                // upload. The uploadDemoView block inside starts hidden through layui-hide.
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline"" style=""width:260px;"">
                <div class=""layui-upload-drag"" id=""upload"">
                    <i class=""layui-icon"">&#xe67c;</i>
                    <p>");
#nullable restore
#line (198,26)-(198,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                  Write(T("点击上传，或将文件拖拽到此处"));

#line default
#line hidden
#nullable disable
                WriteLiteral("</p>\n                    <div class=\"layui-hide\" id=\"uploadDemoView\">\n                        <hr>\n                        <label id=\"excel\" class=\"layui-form-label-left\"></label>\n                    </div>\n                </div>\n            </div>\n        </div>\n\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\" style=\"white-space:nowrap;\">\n                ");
#nullable restore
#line (207,17)-(207,37) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
           Write(T("是否强制升级"));

#line default
#line hidden
#nullable disable
                // Forced-upgrade checkbox, drawn by layui as a switch. Its id IsQiangZhi is what
                // the script uses to rewrite the value that gets posted.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"checkbox\" name=\"IsQiangZhi\" id=\"IsQiangZhi\" lay-skin=\"switch\"");
                // lay-text has three parts: the two translated labels joined by '|'. This gives
                // the text layui shows for the on and off states of the switch.
                BeginWriteAttribute("lay-text", " lay-text=\"", 6857, "\"", 6883, 3);
#nullable restore
#line (209,49)-(209,59) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 6868,  T("是"), 6868, 7, false);

#line default
#line hidden
#nullable disable
                WriteAttributeValue("", 6875, "|", 6875, 1, true);
#nullable restore
#line (209,60)-(209,70) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 6876,  T("否"), 6876, 7, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("\n                    lay-filter=\"switchTest\" ");
#nullable restore
#line (210,48)-(210,102) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
// Html.Raw writes checked unencoded when Model.IsQiangZhi is true, and otherwise writes an empty
// raw string, so the switch starts off.
Write(Model.IsQiangZhi ? Html.Raw("checked") : Html.Raw(""));

#line default
#line hidden
#nullable disable
                // Size, FileName and FilePath sit in rows styled display:none. They are still sent
                // with the serialized form, and the upload callback overwrites them from the
                // upload response.
                WriteLiteral(@">
            </div>
        </div>
        <div class=""layui-form-item"" style=""display:none;"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
#nullable restore
#line (214,31)-(214,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("文件大小"));

#line default
#line hidden
#nullable disable
                // Each of these inputs starts with the stored value, so a save without a new
                // upload posts the current size, path and name again.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"Size\" id=\"Size\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", "\n                    value=\"", 7352, "\"", 7391, 1);
#nullable restore
#line (216,51)-(216,70) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 7380, Model.Size, 7380, 11, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
        </div>
        <div class=""layui-form-item"" style=""display:none;"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
#nullable restore
#line (219,31)-(219,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("下载地址"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"FilePath\" id=\"FilePath\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", "\n                    value=\"", 7767, "\"", 7810, 1);
#nullable restore
#line (221,51)-(221,74) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 7795, Model.FilePath, 7795, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
        </div>
        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                ");
#nullable restore
#line (224,17)-(224,39) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
           Write(T("国内平台地址"));

#line default
#line hidden
#nullable disable
                // Two free-text address inputs, CstFilepath and ForeignCstFilepath. The upload
                // callback never touches them, so they change only by hand.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"CstFilepath\" id=\"CstFilepath\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 8107, "\"", 8132, 1);
#nullable restore
#line (226,73)-(226,87) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 8121,  T("请输入.."), 8121, 11, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" autocomplete=\"off\"\n                    class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", " value=\"", 8204, "\"", 8230, 1);
#nullable restore
#line (227,55)-(227,81) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 8212, Model.CstFilepath, 8212, 18, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
        </div>
        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                ");
#nullable restore
#line (230,17)-(230,39) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
           Write(T("国外平台地址"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"ForeignCstFilepath\" id=\"ForeignCstFilepath\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 8541, "\"", 8566, 1);
#nullable restore
#line (232,88)-(232,102) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 8555,  T("请输入.."), 8555, 11, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("\n                    autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", " value=\"", 8638, "\"", 8671, 1);
#nullable restore
#line (233,75)-(233,106) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 8646, Model.ForeignCstFilepath, 8646, 25, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
        </div>
        <div class=""layui-form-item"" style=""display:none;"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
#nullable restore
#line (237,31)-(237,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                     Write(T("文件名称"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"FileName\" id=\"FileName\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", "\n                    value=\"", 9047, "\"", 9090, 1);
#nullable restore
#line (239,51)-(239,74) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 9075, Model.FileName, 9075, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
            <div class=""layui-form-mid layui-word-aux""></div>
        </div>
        <div class=""layui-form-item btn"" style=""padding-left: 260px;margin-top:50px;"">
            <input type=""hidden""");
                // UpdateId carries Model.Id back with the serialized form. A null id would drop
                // the value attribute under the single-part rule.
                BeginWriteAttribute("value", " value=\"", 9308, "\"", 9325, 1);
#nullable restore
#line (242,36)-(242,51) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
WriteAttributeValue("", 9316, Model.Id, 9316, 9, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" name=""UpdateId"" id=""upid"" />
            <input type=""hidden""");
                // Zero-part attribute: it writes value="", so FileId starts empty and is set only
                // when an upload succeeds.
                BeginWriteAttribute("value", " value=\"", 9388, "\"", 9396, 0);
                EndWriteAttribute();
                WriteLiteral(" name=\"FileId\" id=\"FileId\" />\n            <button type=\"button\" class=\"pear-btn pear-btn-primary pear-btn-normal\"");
                // lay-submit marks the button for layui form handling. Because the button is
                // type=button it never submits the form natively; the click raises the
                // submit(submit) event named by its lay-filter.
                BeginWriteAttribute("lay-submit", " lay-submit=\"", 9510, "\"", 9523, 0);
                EndWriteAttribute();
                WriteLiteral("\n                lay-filter=\"submit\">");
#nullable restore
#line (245,40)-(245,57) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                Write(T("保存"));

#line default
#line hidden
#nullable disable
                WriteLiteral("</button>\n        </div>\n    ");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // Both form helpers are attached to the same context before running, so they act on
            // one form element.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // AddHtmlAttribute passes the class through to the output without binding it to any
            // helper property.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Running the helpers and then filling the output content executes the form lambda.
            // All the field markup above, including the nested option block, is produced at this
            // point.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n</div>\n\n");
            // Behaviour script, placed with Location Last. It wires the tabs, upload, switch,
            // select and save handling.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "57ef253b143d3da67f3f361872f4ed0b83a1fc76dcd3bb783ec4cd5439cb9c1446840", async() => {
                // The first use call loads layui element, which drives tab switching. The second
                // loads the listed modules, resizes the parent window's iframe layer to fit this
                // page, and calls t.render so layui draws the switch and select before handlers
                // are attached.
                WriteLiteral(@"
    layui.use('element', function () {
        var $ = layui.jquery
            , element = layui.element; //Tab的切换功能，切换事件监听等，需要依赖element模块
    });

    layui.use([""form"", ""table"", ""jquery"", ""dgcommon"", ""dg"", ""laydate"", 'upload'], function () {
        var r = layui.jquery,
            laydate = layui.laydate,
            t = layui.form,
            n = layui.dgcommon,
            dg = layui.dg,
            upload = layui.upload,
            u = layui.table, i;
        var index = parent.layer.getFrameIndex(window.name);
        parent.layer.iframeAuto(index);
        t.render();

        //拖拽阈值表上传
        upload.render({
            elem: '#upload'
            , url: '");
#nullable restore
#line (278,21)-(278,38) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
              // Url.Action with only an action name keeps the current area and controller, so the
              // upload goes to UploadFiles beside this page's own actions.
              Write(Url.Action("UploadFiles"));

#line default
#line hidden
#nullable disable
                // A response with success false shows res.msg through n.warning and leaves the
                // fields as they were. On success the returned data fills Size, FileName, FilePath
                // and FileId, and those values are what tie the uploaded file to this record when
                // the form is saved.
                WriteLiteral(@"' //改成您自己的上传接口
            , done: function (res) {
                if (!res.success) { //失败打印
                    n.warning(res.msg);
                    return;
                }
                n.success('");
#nullable restore
#line (283,28)-(283,48) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("上传成功"));

#line default
#line hidden
#nullable disable
                // auto true sends the file as soon as it is chosen, and only apk, aab and ipa
                // extensions are accepted. A checkbox without a value attribute reports on, so its
                // value is replaced with true on load. A checked switch then posts IsQiangZhi=true
                // rather than on.
                WriteLiteral(@"');
                console.log('上传成功', res);
                $(""#Size"").val(res.data.FileSize);
                $(""#FileName"").val(res.data.OriginFileName);
                $(""#FilePath"").val(res.data.FileUrl);
                $(""#FileId"").val(res.data.Id);
            },
            auto: true,  // 是否选完文件后自动上传，true为是
            accept: 'apk|aab|ipa' //允许上传的文件类型
            , exts: 'apk|aab|ipa' //只允许文件
            , bindAction: '#save'  // 指向一个按钮触发上传,需要搭配auto: false
        });
        $(""#IsQiangZhi"").val() === 'on' ? $(""#IsQiangZhi"").val(true) : $(""#IsQiangZhi"").val(false)

        t.on(""submit(submit)"", function (t) {
            if (!t.field.Version) {
                n.warning('");
#nullable restore
#line (300,27)-(300,47) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      // The submit checks run in order and stop at the first failure: empty
                      // Version, then empty default Content, then AType empty or -1. For example,
                      // leaving the platform at the placeholder shows the translated warning and
                      // posts nothing. Per-language contents are not checked.
                      Write(T("版本号不能为空"));

#line default
#line hidden
#nullable disable
                WriteLiteral("'); return\n            }\n            if (!t.field.Content) {\n                n.warning(\'");
#nullable restore
#line (303,28)-(303,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("升级内容不能为空"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\'); return\n            }\n            if (t.field.AType == \'\' || t.field.AType == -1) {\n                n.warning(\'");
#nullable restore
#line (306,28)-(306,50) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                      Write(T("系统类型未选择！"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\'); return\n            }\n            $.post(\"");
#nullable restore
#line (308,20)-(308,35) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
              // The Edit URL is resolved the same way as the upload URL. $('form').serialize()
              // takes the fields of every form element in the document, and on this page that is
              // the single form above.
              Write(Url.Action("Edit"));

#line default
#line hidden
#nullable disable
                // On success every layer in the parent window is closed and dg.reload is called
                // with 'tables'. Otherwise result.msg is shown. The switch handler keeps the
                // checkbox value equal to its checked state, and the select handler writes layui's
                // chosen value back into #AType.
                WriteLiteral("\", $(\'form\').serialize(), function (result) {\n                if (result.success) {\n                    parent.layer.closeAll();\n                    dg.reload(\'tables\');\n                }\n                else\n                    layui.dgcommon.warning(result.msg);\n            });\n        });\n        //监听开关事件\n        t.on(\'switch\', (data) => {\n            console.log(data.elem.checked);\n            $(\"#IsQiangZhi\").val(data.elem.checked)\n            console.log($(\"#IsQiangZhi\").val());\n        });\n\n        t.on(\"select(upgradeChange)\", function (e) {\n            console.log(e.value);\n            $(\"#AType\").val(e.value)\n        });\n    });\n    function reload() {\n        var n = parent === self ? layui : top.layui, i = n.admin.tabsBody(n.admin.tabsPage.index).find(\".layadmin-iframe\"), t = i[0].contentWindow; t.active.success('");
#nullable restore
#line (331,81)-(331,101) "D:/web/源码/VoltageUpdate/Areas/Admin/Views/AppVersion/Edit.cshtml"
                                                                                            // reload() uses the top window's layui when this
                                                                                            // page is framed, or this window's otherwise. It
                                                                                            // finds the active tab's iframe, shows the
                                                                                            // translated success message there and calls that
                                                                                            // frame's active.reload.
                                                                                            Write(T("操作成功"));

#line default
#line hidden
#nullable disable
                WriteLiteral("\'); t.active.reload()\n    }\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // The shared script helper field now holds a new instance for this block, with
            // Location set to Last.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Last;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Ending this block closes the last open scope, and nothing is written after it.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked for injection are set before ExecuteAsync runs. Url supplies
        /// Url.Action for the upload and save endpoints.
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
        /// <summary>
        /// Html is typed on AppVersion, matching the page model, and supplies Html.Raw for the
        /// checked attribute of the forced-upgrade switch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<DH.Entity.AppVersion> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
