/*
 * Renders an admin form for recording an app upgrade: content textareas (one standard, plus one
 * per language when localization is on), an app-type select, a version field, a file upload area,
 * a forced-upgrade switch and two platform address fields. ExecuteAsync writes four tag-helper
 * elements in a fixed order: a style block, a script of translated JavaScript globals, the form,
 * and a page script placed at the foot. Each element goes through the same cycle on the shared
 * scope manager and execution context: Begin, create and attach helpers, run them, render child
 * content if untouched, write the output, then End. In the browser the script uploads the package,
 * copies the returned file data into hidden inputs, and on save checks three fields before posting
 * the serialized form.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Cysano.NCubeUI.UI;
    using Cysano.NCubeUI.TagHelpers.Public;

    /// <summary>
    /// Razor page with a dynamic model; it reads nothing from Model, and takes its data from
    /// localization settings and ViewBag.LanguageList. T comes from the base page and supplies
    /// every translated label, placeholder and message written below.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/AppVersion/UpgradeDetail.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_AppVersion_UpgradeDetail : Cysano.NCube.MVC.CysanoRazorPage<dynamic>
    {
        /// <summary>
        /// Static option values shared by every render: "-1" is the placeholder option, which the
        /// submit handler rejects, and "1" and "2" are the two app types. Each one both sets the
        /// OptionTagHelper's Value and is added to the element's attributes.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "-1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "2", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Class applied to the form element; layui's form module styles and binds events only for
        /// inputs inside a layui-form container, so the select, the switch and the lay-submit
        /// button depend on it.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the execution context of the element being processed. Begin replaces it with a new
        /// context and End restores the enclosing one, so after each End it points back to the
        /// outer element. This matters for the options nested inside the form.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager; it stays null until the first Begin
        /// call.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use and binds it to the page's start and end
        /// writing-scope methods. Content a tag helper renders is then captured in a buffer for
        /// that helper instead of going straight to the response.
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
        /// Tag helper instances are created fresh for each element and stored here only for the
        /// current run. The option field is overwritten for each of the three options, and the
        /// script field for each of the two script blocks.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;

        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page top to bottom. Each tag-helper block must finish with End before
        /// the next Begin, because Begin and End work as a stack on the scope manager.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Read once and used by both localization checks inside the form. Both checks must see
            // the same value, or the tab headers and the per-language tab bodies would stop
            // matching.
            var localizationSettings = NewLife.Configuration.Config<DH.Core.Domain.Localization.LocalizationSettings>.Current;
            // Opens the style element. The lambda holds the CSS body and runs only when
            // SetOutputContentAsync or a helper asks for child content, not when Begin is called.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d18315", async() => {
WriteLiteral(@"
    .containers {
        padding-top: 0px;
        padding-left: 40px;
    }

    .layui-form-item.btn {
        padding-top: 10px;
        padding-left: 115px;
    }

    .label-width {
        min-width: 100px;
    }

    .label-width span {
        color: #f00;
    }

    .layui-form-item {
        margin: 13px 10px;
    }

    .layui-form-label {
        padding: 0px;
        margin: 10px 10px 0px 0px;
        color: rgb(70, 70, 70);
        letter-spacing: 1px;

    }

    .text-width2 {
        width: 420px;
    }

    .layui-input-inline {
        margin-left: 10px;
    }

    .bala {
        /* float: right; */
        /* padding-right: 66px; */
        padding-bottom: 20px;
        padding-top: 10px;
        text-align: center;
    }

    .layui-form-switch {
        width: 58px;
        height: 26px;
    }

    .layui-form-switch>div {
        font-size: 14px;
    }

    .layui-form-switch>i {
        width: 18px;
        height: 18px;
    }
");
            }
            );
            // The style helper is created and attached to the current context before RunAsync, so
            // the runner can process it.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            // Sets the helper's Location to true and also records it as the asp-location
            // attribute, so the attribute stays on the element's attribute list.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs all attached helpers. If none replaced the content, the captured CSS body is
            // rendered as the element's content. The finished output is then written and the scope
            // is closed.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Literal newline between elements. It sits outside any scope, so it goes straight to
            // the page output.
            WriteLiteral("\n");
            // Script block that declares global var values holding translated UI text. Each T
            // result goes through Write, which HTML-encodes it before it is placed between the
            // single quotes.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d110719", async() => {
WriteLiteral(@"
    var pleaseSelect = '");
                   // Each literal and Write pair produces one line such as var name = 'translated
                   // text';, and the literal that follows closes the quote and opens the next
                   // variable.
                   Write(T("请选择"));
WriteLiteral(@"';
    var layuiPrint = '");
                 Write(T("打印"));
WriteLiteral(@"';
    var layuiExport = '");
                  Write(T("导出"));
WriteLiteral(@"';
    var layuiFilterColumn = '");
                        Write(T("筛选列"));
WriteLiteral(@"';
    var layuiArticlePage = '");
                       Write(T("条/页"));
WriteLiteral(@"';
    var layuiTotal = '");
                 Write(T("共"));
WriteLiteral(@"';
    var layuiBtn = '");
                Write(T("确定"));
WriteLiteral(@"';
    var layuiGoPage = '");
                  Write(T("到第"));
WriteLiteral(@"';
    var layuiPage = '");
                Write(T("页"));
WriteLiteral(@"';
    var layuiPrev = '");
                Write(T("上一页"));
WriteLiteral(@"';
    var layuiNext = '");
                Write(T("下一页"));
WriteLiteral(@"';
    var layuiNoData = '");
                  Write(T("无数据"));
WriteLiteral(@"';
    var layuiAsc = '");
                 Write(T("升序"));
WriteLiteral(@"';
    var layuiDesc = '");
                  Write(T("降序"));
WriteLiteral(@"';
    var layuiCloseCurrent = '");
                        Write(T("关 闭 当 前"));
WriteLiteral(@"';
    var layuiCloseOther = '");
                      Write(T("关 闭 其 他"));
WriteLiteral(@"';
    var layuiCloseAll = '");
                    Write(T("关 闭 全 部"));
WriteLiteral(@"';
    var layuiMenuStyle = '");
                     Write(T("菜单风格"));
WriteLiteral(@"';
    var layuiTopStyle = '");
                    Write(T("顶部风格"));
WriteLiteral(@"';
    var layuiThemeColor = '");
                      Write(T("主题配色"));
WriteLiteral(@"';
    var layuiMoreSettings = '");
                       Write(T("更多设置"));
WriteLiteral(@"';
    var layuiOpen = '");
                Write(T("开"));
WriteLiteral(@"';
    var layuiClose = '");
                 Write(T("关"));
WriteLiteral(@"';
    var layuiMenu = '");
                 Write(T("菜单"));
WriteLiteral(@"';
    var layuiView = '");
                 Write(T("视图"));
WriteLiteral(@"';
    var layuiBanner = '");
                   Write(T("通栏"));
WriteLiteral(@"';
    var layuiThroughColor = '");
                        Write(T("通色"));
WriteLiteral(@"';
    var layuiFooter = '");
                  Write(T("页脚"));
WriteLiteral(@"';
    var layuiSelectAll = '");
                     Write(T("全选"));
WriteLiteral(@"';
    var layuiClear = '");
                   Write(T("清空"));
WriteLiteral(@"';
    var layuiReverseSelection = '");
                           Write(T("反选"));
WriteLiteral(@"';
    var layuiPeeling = '");
                  Write(T("换肤"));
WriteLiteral(@"';
    var layuiNoDataYet = '");
                     Write(T("暂无数据"));
WriteLiteral(@"';
    var layuiSearch = '");
                  Write(T("搜索"));
WriteLiteral(@"';
    var layuiPrevious = '");
                   Write(T("上一页"));
WriteLiteral(@"';
    var layuiNext = '");
                Write(T("下一页"));
WriteLiteral(@"';
    var layuiNotAllowClose = '");
                         Write(T("前页面不允许关闭"));
WriteLiteral(@"';
    var layuiOpenAtMost = '");
                      Write(T("最多打开"));
WriteLiteral(@"';
    var layuiTabs = '");
                Write(T("个标签页"));
WriteLiteral("';\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // This first script block goes to the Body location. The page script further down goes
            // to Foot, so these globals are declared before that script in the page.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Body;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Outer container whose padding comes from the .containers rule in the style block
            // above.
            WriteLiteral("\n<div class=\"containers\">\n    ");
            // Opens the form element. Its whole body, including the nested option tag helpers, is
            // written inside this lambda and captured into the form's buffer.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d124111", async() => {
                WriteLiteral("\n        <div class=\"layui-tab layui-tab-brief\" lay-filter=\"docDemoTabBrief\" style=\"margin: 0px;\">\n");
                // With localization on, writes a tab header row: a first "standard" tab followed
                // by one tab per language, in the order of ViewBag.LanguageList.
                if (localizationSettings.IsEnable)
                {
                    WriteLiteral("                <ul class=\"layui-tab-title\">\n                    <li class=\"layui-this\">");
                    Write(T("标准"));
                    WriteLiteral("</li>\n\n");
                    // The controller must set ViewBag.LanguageList whenever localization is
                    // enabled. A missing value casts to null, and the foreach then throws a
                    // NullReferenceException.
                    foreach (var language in (IEnumerable<DH.Entity.Language>)ViewBag.LanguageList)
                    {
                        WriteLiteral("                        <li>");
                        // DisplayName is HTML-encoded by Write before it goes into the tab label.
                        Write(language.DisplayName);
                        WriteLiteral("</li>\n");
                    }
                    WriteLiteral("                </ul>\n");
                }
                // The first tab body, shown by default, holds the textarea named Content. That is
                // the field the submit handler checks for emptiness.
                WriteLiteral("            <div class=\"layui-tab-content\" style=\"padding:10px 0px;\">\n                <div class=\"layui-tab-item layui-show\">\n                    <div class=\"layui-form-item\" style=\"margin-bottom:0px\">\n                        <label class=\"layui-form-label label-width\">\n                            <span>*</span>");
                Write(T("升级内容"));
                WriteLiteral("\n                        </label>\n                        <div class=\"layui-input-inline\">\n                            <textarea name=\"Content\" autocomplete=\"off\"");
                // Builds the placeholder attribute in three steps: write the prefix, write the
                // translated value with attribute encoding, then write the closing quote.
                BeginWriteAttribute("placeholder", " placeholder=\"", 3552, "\"", 3579, 1);
                WriteAttributeValue("", 3566, T("请输入升级内容"), 3566, 13, false);
                EndWriteAttribute();
                WriteLiteral("\n                                class=\"layui-textarea text-width2\"></textarea>\n                        </div>\n                    </div>\n                </div>\n");
                // Writes one tab body per language in the same list order as the headers, so
                // header n+1 switches to the body of language n. Any change to one loop must be
                // made to the other as well.
                if (localizationSettings.IsEnable)
                {
                    foreach (var language in (IEnumerable<DH.Entity.Language>)ViewBag.LanguageList)
                    {
                        WriteLiteral("                        <div class=\"layui-tab-item\" style=\"padding:0px 0px;\">\n                            <div class=\"layui-form-item\" style=\"margin-bottom:0px\">\n                                <label class=\"layui-form-label label-width\">\n                                    <span>*</span>");
                        Write(T("升级内容"));
                        WriteLiteral("\n                                </label>\n                                <div class=\"layui-input-inline\">\n                                    <textarea");
                        // The name is built from three parts: "[", the language Id, and
                        // "].Content". A language with Id 3 gives name="[3].Content", which is the
                        // key the serialized form posts for that language.
                        BeginWriteAttribute("name", " name=\"", 4381, "\"", 4406, 3);
                        WriteAttributeValue("", 4388, "[", 4388, 1, true);
                        WriteAttributeValue("", 4389, language.Id, 4389, 8, false);
                        WriteAttributeValue("", 4397, "].Content", 4397, 9, true);
                        EndWriteAttribute();
                        WriteLiteral(" autocomplete=\"off\"");
                        BeginWriteAttribute("placeholder", " placeholder=\"", 4426, "\"", 4453, 1);
                        WriteAttributeValue("", 4440, T("请输入升级内容"), 4440, 13, false);
                        EndWriteAttribute();
                        WriteLiteral("\n                                        class=\"layui-textarea text-width2\"></textarea>\n                                </div>\n                            </div>\n                        </div>\n");
                    }
                }
                // App-type select. Its id and the lay-filter upgradeChange are used by the page
                // script, which copies the chosen value back into #AType.
                WriteLiteral("            </div>\n        </div>\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\">\n                <span>*</span>");
                Write(T("APP类型"));
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline label-width\" style=\"color:gray;width:200px;\">\n                <select name=\"AType\" id=\"AType\" lay-filter=\"upgradeChange\" style=\"color:gray;\">\n                    ");
                // Placeholder option with value -1. Its content lambda writes the translated
                // prompt text.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d131400", async() => {
                    Write(T("请选择"));
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The option's Value comes from the shared static attribute, and the same
                // attribute object is then added so the rendered tag carries value="-1".
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\n                    ");
                // Option with value 1; its label is passed through T like every other label.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d132856", async() => {
                    Write(T("Android"));
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_1.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\n                    ");
                // Option with value 2. After its End, the execution context is back to the form's
                // context.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d134316", async() => {
                    Write(T("iOS"));
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_2.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\n                </select>\n            </div>\n        </div>\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\">\n                <span>*</span>");
                Write(T("版本号"));
                // Version input. Its name Version matches t.field.Version, which the submit
                // handler requires to be non-empty.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"Version\" id=\"Version\" autocomplete=\"off\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 5582, "\"", 5608, 1);
                WriteAttributeValue("", 5596, T("请输入版本号"), 5596, 12, false);
                EndWriteAttribute();
                WriteLiteral("\n                    class=\"layui-input\" style=\"width: 200px;\">\n            </div>\n        </div>\n\n        <div class=\"layui-form-item\" style=\"padding: 0px 0px;\">\n            <label class=\"layui-form-label label-width\">\n                ");
                Write(T("上传文件"));
                // Drop zone with id upload, which the page script passes to upload.render. The
                // hidden uploadDemoView block and the excel label are written here, and the shown
                // script does not change them.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\" style=\"width:260px;\">\n                <div class=\"layui-upload-drag\" id=\"upload\">\n                    <i class=\"layui-icon\">\uE67C</i>\n                    <p>");
                Write(T("点击上传，或将文件拖拽到此处"));
                WriteLiteral("</p>\n                    <div class=\"layui-hide\" id=\"uploadDemoView\">\n                        <hr>\n                        <label id=\"excel\" class=\"layui-form-label-left\"></label>\n                    </div>\n                </div>\n            </div>\n        </div>\n\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\" style=\"white-space:nowrap;\">\n                ");
                Write(T("是否强制升级"));
                // Forced-upgrade checkbox rendered by layui as a switch. The page script's switch
                // listener sets its value to the checked state.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"checkbox\" name=\"IsQiangZhi\" id=\"IsQiangZhi\" lay-skin=\"switch\"");
                // lay-text is built from three parts: T of the first word, a literal "|" and T of
                // the second word. The layui switch shows the text before the pipe when on and the
                // text after it when off.
                BeginWriteAttribute("lay-text", " lay-text=\"", 6667, "\"", 6693, 3);
                WriteAttributeValue("", 6678, T("是"), 6678, 7, false);
                WriteAttributeValue("", 6685, "|", 6685, 1, true);
                WriteAttributeValue("", 6686, T("否"), 6686, 7, false);
                EndWriteAttribute();
                // Hidden row for Size. The value attribute is written empty, and the upload
                // callback fills it with the returned FileSize.
                WriteLiteral("\n                    lay-filter=\"switchTest\">\n            </div>\n        </div>\n\n        <div class=\"layui-form-item\" style=\"display:none;\">\n            <label class=\"layui-form-label label-width\">\n                <span>*</span>");
                Write(T("文件大小"));
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"Size\" id=\"Size\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", " value=\"", 7106, "\"", 7114, 0);
                EndWriteAttribute();
                WriteLiteral("\n                    lay-verify=\"myemail\" lay-verType=\"tips\">\n            </div>\n        </div>\n        <div class=\"layui-form-item\" style=\"display:none;\">\n            <label class=\"layui-form-label label-width\">\n                <span>*</span>");
                Write(T("下载地址"));
                // Hidden FilePath field, filled with the uploaded file's URL when the upload
                // succeeds.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"FilePath\" id=\"FilePath\" autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", "\n                    value=\"", 7550, "\"", 7578, 0);
                EndWriteAttribute();
                WriteLiteral(" lay-verify=\"myemail\" lay-verType=\"tips\">\n            </div>\n        </div>\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\">\n                ");
                Write(T("国内平台地址"));
                // Visible address field for the domestic platform, typed by hand. No script fills
                // it, and the submit handler does not check it.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"CstFilepath\" id=\"CstFilepath\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 7915, "\"", 7940, 1);
                WriteAttributeValue("", 7929, T("请输入.."), 7929, 11, false);
                EndWriteAttribute();
                WriteLiteral(" autocomplete=\"off\"\n                    class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", " value=\"", 8012, "\"", 8020, 0);
                EndWriteAttribute();
                WriteLiteral(">\n            </div>\n        </div>\n        <div class=\"layui-form-item\">\n            <label class=\"layui-form-label label-width\">\n                ");
                Write(T("国外平台地址"));
                // Visible address field for the foreign platform, handled the same way as the
                // domestic one.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"ForeignCstFilepath\" id=\"ForeignCstFilepath\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 8331, "\"", 8356, 1);
                WriteAttributeValue("", 8345, T("请输入.."), 8345, 11, false);
                EndWriteAttribute();
                WriteLiteral("\n                    autocomplete=\"off\" class=\"layui-input text-width2\"");
                BeginWriteAttribute("value", " value=\"", 8428, "\"", 8436, 0);
                EndWriteAttribute();
                WriteLiteral(">\n            </div>\n        </div>\n        <div class=\"layui-form-item\" style=\"display:none;\">\n            <label class=\"layui-form-label label-width\">\n                <span>*</span>");
                Write(T("文件名称"));
                // Hidden FileName field, filled with the original file name after upload. The
                // markup then moves on to the button row.
                WriteLiteral("\n            </label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"FileName\" id=\"FileName\" autocomplete=\"off\" class=\"layui-input text-width2\">\n            </div>\n            <div class=\"layui-form-mid layui-word-aux\"></div>\n        </div>\n\n\n        <div class=\"layui-form-item btn\" style=\"padding-left: 260px;margin-top:50px;\">\n            <input type=\"hidden\"");
                // Hidden UpdateId input with id upid. It is written empty and later set to the Id
                // returned by the upload endpoint.
                BeginWriteAttribute("value", " value=\"", 9031, "\"", 9039, 0);
                EndWriteAttribute();
                WriteLiteral(" name=\"UpdateId\" id=\"upid\" />\n            <button type=\"button\" class=\"pear-btn pear-btn-primary pear-btn-normal\"");
                // lay-submit with filter submit connects this button to the submit(submit)
                // handler. Its type is button, so the browser does not submit the form itself, and
                // the post happens only through the script.
                BeginWriteAttribute("lay-submit", " lay-submit=\"", 9153, "\"", 9166, 0);
                EndWriteAttribute();
                WriteLiteral("\n                lay-filter=\"submit\">");
                Write(T("保存"));
                WriteLiteral("</button>\n        </div>\n    ");
            }
            );
            // The form helper and the end-of-form helper are both attached to this one element and
            // run together by the single RunAsync call below.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The class goes in as a plain HTML attribute, not a helper property, so it is passed
            // to the output unchanged.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the whole form, including the captured option outputs, and then End returns
            // to the page-level scope.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n</div>\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5a01b822d95a16f52f5e2b700bbec667e54ac8535e520225996a8de2e31658d146601", async() => {
// reload reaches the top-level layui when this page is inside a frame. It finds the iframe of the
// active admin tab, calls that frame's active.success with the translated success message, and
// then calls its active.reload.
WriteLiteral(@"

    function reload() {
        var n = parent === self ? layui : top.layui, i = n.admin.tabsBody(n.admin.tabsPage.index).find("".layadmin-iframe""), t = i[0].contentWindow; t.active.success('");
                                                                                                            Write(T("操作成功"));
WriteLiteral(@"'); t.active.reload()
    }

    layui.use('element', function () {
        var $ = layui.jquery
            , element = layui.element; //Tab的切换功能，切换事件监听等，需要依赖element模块
    });

    var active, layuiIndex;
    layui.use([""form"", ""table"", ""jquery"", ""dgcommon"", ""dg"", 'upload'], function () {
        var r = layui.jquery,
            t = layui.form,
            upload = layui.upload,
            n = layui.dgcommon,
            dg = layui.dg,
            u = layui.table, i;
        var index = parent.layer.getFrameIndex(window.name);
        parent.layer.iframeAuto(index);
        t.render();

        t.on(""select(upgradeChange)"", function (e) {
            console.log(e.value);
            $(""#AType"").val(e.value)
        });

        t.on(""submit(submit)"", function (t) {
            if (!t.field.Version) {
                n.warning('");
                     // The checks run in order Version, Content, AType, and the first failure
                     // shows a warning and returns without posting. Only the standard Content
                     // field is checked, and AType is rejected when it is empty or -1, which is
                     // the placeholder option.
                     Write(T("版本号不能为空"));
WriteLiteral("'); return\n            }\n            if (!t.field.Content) {\n                n.warning('");
                     Write(T("升级内容不能为空"));
WriteLiteral("'); return\n            }\n            if (t.field.AType == '' || t.field.AType == -1) {\n                n.warning('");
                     Write(T("系统类型未选择！"));
WriteLiteral("'); return\n            }\n            $.post(\"");
               // Url.Action resolves the UpgradeDetails action on the current controller's route
               // at render time. The POST body is $('form').serialize(), which includes the hidden
               // fields the upload filled in.
               Write(Url.Action("UpgradeDetails"));
// On a successful result the handler closes all parent layers and reloads the 'tables' grid;
// otherwise it shows result.msg. The switch listener stores the checked state as the checkbox
// value, and jQuery's serialize skips unchecked checkboxes, so IsQiangZhi=true is posted only when
// the switch is on.
WriteLiteral(@""", $('form').serialize(), function (result) {
                if (result.success) {
                    parent.layer.closeAll();
                    dg.reload('tables');
                }
                else
                    layui.dgcommon.warning(result.msg);
            });
        });
        //监听开关事件
        t.on('switch', (data) => {
            console.log(data.elem.checked);
            $(""#IsQiangZhi"").val(data.elem.checked)
            console.log($(""#IsQiangZhi"").val());
        });
        //拖拽阈值表上传
        upload.render({
            elem: '#upload'
            , url: '");
               // The upload URL is the UploadFiles action, resolved in the same way. With auto set
               // to true, the upload starts as soon as a file is picked or dropped.
               Write(Url.Action("UploadFiles"));
WriteLiteral(@"' //改成您自己的上传接口
            , done: function (res) {
                if (!res.success) { //失败打印
                    n.warning(res.msg);
                    return;
                }
                n.success('");
                     Write(T("上传成功"));
// On success the done callback copies the response's Id, FileSize, OriginFileName and FileUrl into
// upid, Size, FileName and FilePath. These hidden values reach the server only when Save is
// clicked later. On failure it warns with res.msg and fills nothing. accept and exts limit the
// upload to apk, aab and ipa files.
WriteLiteral(@"');
                console.log('上传成功', res.data);
                $(""#upid"").val(res.data.Id);
                $(""#Size"").val(res.data.FileSize);
                $(""#FileName"").val(res.data.OriginFileName);
                $(""#FilePath"").val(res.data.FileUrl);
            },
            auto: true  // 是否选完文件后自动上传，true为是
            , accept: 'apk|aab|ipa' //允许上传的文件类型
            , exts: 'apk|aab|ipa' //只允许文件
            , bindAction: '#save'  // 指向一个按钮触发上传,需要搭配auto: false
        });
    });
");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // The page script goes to the Foot location, so it runs after the form markup and the
            // Body-level globals have been written.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Foot;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the last scope; after this the execution context is back to the page level.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked for injection are assigned by the view activator before ExecuteAsync
        /// runs. The default! initializers only satisfy nullable checks until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public ICysanoHtmlHelper CysanoHtml { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url is used by the two Url.Action calls in the page script to build the post and upload
        /// addresses.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}

#pragma warning restore 1591
