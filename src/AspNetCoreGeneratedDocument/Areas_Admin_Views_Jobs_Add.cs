#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.Configuration;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/Jobs/Add.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_Jobs_Add : global::Cysano.NCube.MVC.CysanoRazorPage<dynamic>
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        global::System.String __tagHelperStringValueBuffer;
        global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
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
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
CysanoHtml.AppendTitleParts(T("新增定时作业").Text);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c350054002e579310fe9a2beb7484fc943b423a3678ecd55f60344fd2964338e7204", async() => {
                WriteLiteral(@"
    .layui-input-block {
        margin-right: 40px;
    }

    .containers {
        padding-top: 30px;
        padding-left: 30px;
    }

    .layui-form-item.btn {
        padding-top: 10px;
        padding-left: 115px;
    }

    .label-width span {
        color: #f00;
    }

    .layui-form-label {
        width: 94px;
    }

    .select {
        max-width: 420px !important;
        border: 1px solid #e6e6e6;
    }

    .layui-input-inline {
        min-width: 330px;
    }

");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c350054002e579310fe9a2beb7484fc943b423a3678ecd55f60344fd2964338e9111", async() => {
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
                WriteLiteral("\';\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Header;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n<div class=\"containers\">\n    ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c350054002e579310fe9a2beb7484fc943b423a3678ecd55f60344fd2964338e21852", async() => {
                WriteLiteral(@"

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
Write(T("名称"));
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline "">
                <input type=""text"" name=""Name"" id=""Name"" autocomplete=""off"" class=""layui-input text-width2"">
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
Write(T("显示名"));
                WriteLiteral(@"
            </label><div class=""layui-input-inline"">
                <input type=""text"" name=""DisplayName"" id=""DisplayName"" autocomplete=""off"" class=""layui-input text-width2"">
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
Write(T("Cron表达式"));
                WriteLiteral(@"
            </label><div class=""layui-input-inline"">
                <input type=""text"" name=""Cron"" id=""Cron"" autocomplete=""off"" class=""layui-input text-width2"">
            </div><div class=""layui-form-mid layui-word-aux""></div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                <span>*</span>");
Write(T("命令"));
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline"">
                <input type=""text"" name=""Method"" id=""Method"" autocomplete=""off"" class=""layui-input text-width2"" value="""">
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                ");
Write(T("启用"));
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline"">
                <input type=""checkbox"" name=""Enable"" lay-skin=""switch"" lay-text=""");
Write(T("是"));
                WriteLiteral("|");
Write(T("否"));
                WriteLiteral(@""" checked>
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                ");
Write(T("参数"));
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline"">
                <textarea type=""text"" name=""Argument"" id=""Argument"" rows=5 autocomplete=""off"" class=""layui-textarea text-width2"" value=""""></textarea>
            </div>
        </div>

        <div class=""layui-form-item"">
            <label class=""layui-form-label label-width"">
                ");
Write(T("内容"));
                WriteLiteral(@"
            </label>
            <div class=""layui-input-inline"">
                <textarea type=""text"" rows=8 name=""Remark"" id=""Remark"" autocomplete=""off"" class=""layui-textarea text-width2"" value=""""></textarea>
            </div>
        </div>

        <div class=""layui-form-item btn"">
            <input type=""button"" lay-submit lay-filter=""Submit"" id=""Submit"" class=""pear-btn pear-btn-primary pear-btn-normal"" value=""");
Write(T("提交"));
                WriteLiteral(@""" />
        </div>

    ");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n</div>\n\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c350054002e579310fe9a2beb7484fc943b423a3678ecd55f60344fd2964338e29357", async() => {
                WriteLiteral(@"
    layui.use(['abp', 'form'], function () {
        var $ = layui.$;
        var abp = layui.abp;
        var form = layui.form;

        var index = parent.layer.getFrameIndex(window.name);
        parent.layer.iframeAuto(index);

        window.submitForm = function () {
            $(""#Submit"").click();
        }

        form.on(""submit(Submit)"", function (data) {
            var field = data.field;
            if (!field.Name) {
                abp.notify.warn('");
Write(T("作业名称不能为空"));
                WriteLiteral(@"')
                return;
            }
            if (!field.DisplayName) {
                abp.notify.warn('");
Write(T("显示名不能为空"));
                WriteLiteral(@"')
                return;
            }
            if (!field.Cron) {
                abp.notify.warn('");
Write(T("Cron表达式不能为空"));
                WriteLiteral(@"')
                return;
            }
            if (!field.Method) {
                abp.notify.warn('");
Write(T("命令不能为空"));
                WriteLiteral(@"')
                return;
            }

            var waitIndex = parent.layer.load(2);
            abp.ajax({
                url: """);
Write(Url.Action("Add"));
                WriteLiteral(@""",
                contentType: ""application/x-www-form-urlencoded; charset=utf-8"",
                data: field,
                abpHandleError: false
            }).done(function (data) {
                if (!data.success) {
                    abp.notify.error(data.msg);
                    return false;
                }
                // 关闭当前页面
                let parentWindow = parent.selectedWindow().window
                parent.layer.close(parentWindow.pageIndex)
                parentWindow.saveCallback(data);

            }).fail(function (jqXHR) {
                parent.layer.msg(jqXHR.message, { icon: 5 });
            }).always(function () {
                parent.layer.close(waitIndex);
            });

            return false;
        });
    });
");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Footer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\n");
        }
        #pragma warning restore 1998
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
