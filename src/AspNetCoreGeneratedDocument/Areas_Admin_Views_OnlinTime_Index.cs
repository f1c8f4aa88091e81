/*
 * Renders an admin page with a filter form and a paged layui table of per-user online time: month
 * and day totals, plus one column for each day from 1 to 31. ExecuteAsync writes the page top to
 * bottom in this order: a style block, a head script of JavaScript text variables, the filter
 * form, the table container, and a foot script. The form offers month range, role and user-name
 * filters, and its role options come from Model.Roles. The foot script loads rows from the
 * GetPageList action and wires up search, month pickers and the add, edit and delete dialogs. Each
 * tag-helper element runs between a Begin and End pair on the shared scope manager, and those
 * pairs must nest.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Cysano.NCubeUI.TagHelpers.Public;
    using global::XCode.Membership;

    /// <summary>
    /// Ties this class to its Razor view path, so the Razor runtime can find it when that view is
    /// requested.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/OnlinTime/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_OnlinTime_Index : global::Cysano.NCube.MVC.CysanoRazorPage<dynamic>
    {
        /// <summary>
        /// Shared by every render: the value attribute "0" for the first option of the role select,
        /// so that option submits RoleId 0.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "0", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Passed through unchanged as the form's class attribute, because no tag helper on the
        /// form binds "class".
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form dg-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// Holds the context of the element being rendered now. Begin replaces it with a new inner
        /// context, and End restores the enclosing one, so its value is only valid between a
        /// matched pair.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner serves every tag-helper element on the page, one element at a time, because
        /// ExecuteAsync awaits each element before starting the next.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use rather than at construction, because its two delegates capture this
        /// page's writing-scope methods.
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
        /// These fields keep the helper instance of the element being built. The script field is
        /// overwritten for the second script block, so no field outlives its own Begin/End pair.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;

        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in document order. Each tag-helper element follows the same steps:
        /// Begin, create helpers, set properties, run, render the child content if no helper
        /// replaced it, write the output, then End.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Adds the Text of the phrase value to the page title parts before any markup is
            // written.
            CysanoHtml.AppendTitleParts(T("在线时间").Text);
            // The as cast leaves Roles null when Model.Roles is not a List<Role>. In that case the
            // foreach over Roles while the form is rendered throws NullReferenceException.
            var Roles = Model.Roles as List<Role>;

            // The lambda holds the element's body and does not run here. It runs later, through
            // SetOutputContentAsync, once the helpers have run.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "62fe1d4f332183507c3252e3666094f214f55642e806bece1232adbae95772337717", async() => {
                WriteLiteral("\n    .layui-table td, .layui-table th {\n        border-right: none;\n    }\n\n    .layui-card-body {\n        padding-bottom: 1px;\n    }\n\n    .layui-layer-title {\n        background-color: #fff;\n    }\n\n    .dtree-nav-item {\n        padding-left: 0;\n    }\n\n    .layui-table-tool {\n        margin-top: -10px;\n        z-index: 1;\n    }\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            // Location is set to true, and the next line records that same value as the
            // asp-location attribute on the element's context.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When the style helper has not replaced the content, the body lambda runs now, so the
            // CSS text is written inside the element.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops this context, so the next Begin starts at top level and not nested inside
            // the style element.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");

            // Every text variable declared in this block is wrapped in single quotes. A phrase
            // value that contains a single quote would end the JavaScript string early.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "62fe1d4f332183507c3252e3666094f214f55642e806bece1232adbae95772339473", async() => {
                // Each WriteLiteral/Write pair emits one JavaScript variable. Its value is
                // whatever T returns for the phrase, written through Write.
                WriteLiteral("\n    var pleaseSelect = '");
                Write(T("请选择"));
                WriteLiteral("';\n    var layuiPrint = '");
                Write(T("打印"));
                WriteLiteral("';\n    var layuiExport = '");
                Write(T("导出"));
                WriteLiteral("';\n    var layuiFilterColumn = '");
                Write(T("筛选列"));
                WriteLiteral("';\n    var layuiArticlePage = '");
                Write(T("条/页"));
                WriteLiteral("';\n    var layuiTotal = '");
                Write(T("共"));
                WriteLiteral("';\n    var layuiBtn = '");
                Write(T("确定"));
                WriteLiteral("';\n    var layuiGoPage = '");
                Write(T("到第"));
                WriteLiteral("';\n    var layuiPage = '");
                Write(T("页"));
                WriteLiteral("';\n    var layuiPrev = '");
                Write(T("上一页"));
                WriteLiteral("';\n    var layuiNext = '");
                Write(T("下一页"));
                WriteLiteral("';\n    var layuiNoData = '");
                Write(T("无数据"));
                WriteLiteral("';\n    var layuiAsc = '");
                Write(T("升序"));
                WriteLiteral("';\n    var layuiDesc = '");
                Write(T("降序"));
                WriteLiteral("';\n    var layuiCloseCurrent = '");
                Write(T("关 闭 当 前"));
                WriteLiteral("';\n    var layuiCloseOther = '");
                Write(T("关 闭 其 他"));
                WriteLiteral("';\n    var layuiCloseAll = '");
                Write(T("关 闭 全 部"));
                WriteLiteral("';\n    var layuiMenuStyle = '");
                Write(T("菜单风格"));
                WriteLiteral("';\n    var layuiTopStyle = '");
                Write(T("顶部风格"));
                WriteLiteral("';\n    var layuiThemeColor = '");
                Write(T("主题配色"));
                WriteLiteral("';\n    var layuiMoreSettings = '");
                Write(T("更多设置"));
                WriteLiteral("';\n    var layuiOpen = '");
                Write(T("开"));
                WriteLiteral("';\n    var layuiClose = '");
                Write(T("关"));
                WriteLiteral("';\n    var layuiMenu = '");
                Write(T("菜单"));
                WriteLiteral("';\n    var layuiView = '");
                Write(T("视图"));
                WriteLiteral("';\n    var layuiBanner = '");
                Write(T("通栏"));
                WriteLiteral("';\n    var layuiThroughColor = '");
                Write(T("通色"));
                WriteLiteral("';\n    var layuiFooter = '");
                Write(T("页脚"));
                WriteLiteral("';\n    var layuiSelectAll = '");
                Write(T("全选"));
                WriteLiteral("';\n    var layuiClear = '");
                Write(T("清空"));
                WriteLiteral("';\n    var layuiReverseSelection = '");
                Write(T("反选"));
                WriteLiteral("';\n    var layuiPeeling = '");
                Write(T("换肤"));
                WriteLiteral("';\n    var layuiNoDataYet = '");
                Write(T("暂无数据"));
                WriteLiteral("';\n    var layuiSearch = '");
                Write(T("搜索"));
                WriteLiteral("';\n    var layuiPrevious = '");
                Write(T("上一页"));
                WriteLiteral("';\n    var layuiNext = '");
                Write(T("下一页"));
                WriteLiteral("';\n    var layuiNotAllowClose = '");
                Write(T("前页面不允许关闭"));
                WriteLiteral("';\n    var layuiOpenAtMost = '");
                Write(T("最多打开"));
                WriteLiteral("';\n    var layuiTabs = '");
                Write(T("个标签页"));
                WriteLiteral("';\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // ResourceLocation.Head marks this block, unlike the later block that is marked Foot.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Head;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\n");

            // The form body holds its own nested option element. Because that element's Begin and
            // End run inside this lambda, the form context is current again when the lambda
            // returns.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "62fe1d4f332183507c3252e3666094f214f55642e806bece1232adbae957723322464", async() => {
                WriteLiteral("\n    <div class=\"layui-form-item\" id=\"search\" style=\"margin-bottom: 3px;\">\n        <div class=\"layui-inline\" style=\"padding-top: 10px;\">\n            <label class=\"layui-form-label\" style=\"width: auto\">");
                Write(T("筛选时间"));
                WriteLiteral("：</label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"startTime\" id=\"startTime\" readonly");
                // The placeholder attribute is built in three steps: open the attribute, write the
                // phrase value, then close it.
                BeginWriteAttribute("placeholder", " placeholder=\"", 2286, "\"", 2310, 1);
                WriteAttributeValue("", 2300, T("开始时间"), 2300, 10, false);
                EndWriteAttribute();
                WriteLiteral(" autocomplete=\"off\" class=\"layui-input\">\n            </div>\n            <div class=\"layui-form-mid\">-</div>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"endTime\" id=\"endTime\" readonly");
                BeginWriteAttribute("placeholder", " placeholder=\"", 2535, "\"", 2559, 1);
                WriteAttributeValue("", 2549, T("结束时间"), 2549, 10, false);
                EndWriteAttribute();
                WriteLiteral(" autocomplete=\"off\" class=\"layui-input\">\n            </div>\n        </div>\n        <div class=\"layui-inline\">\n            <label class=\"layui-form-label\"> ");
                Write(T("角色"));
                WriteLiteral("：</label>\n            <div class=\"layui-input-inline seller-inline-3\">\n                <select name=\"RoleId\" id=\"RoleId\" lay-filter=\"RoleId\">\n                    ");
                // Begin inside the form body pushes a new context on top of the form's context.
                // The End that follows pops back to the form context before the role options are
                // written.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "62fe1d4f332183507c3252e3666094f214f55642e806bece1232adbae957723325084", async() => {
                    Write(T("全部"));
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The option helper's Value is copied from the shared static attribute, and the
                // same attribute is also recorded on the context. This keeps the rendered value
                // and the helper's value identical.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\n");
                // One plain option is written for each role, with role.ID as the value and
                // role.Name as the text. An empty list leaves only the first option.
                foreach (var role in Roles)
                {
                    WriteLiteral("                        <");
                    WriteLiteral("option");
                    // role.ID goes through the attribute writer, so its value is encoded inside
                    // the quoted value attribute.
                    BeginWriteAttribute("value", " value=\"", 3025, "\"", 3041, 1);
                    WriteAttributeValue("", 3033, role.ID, 3033, 8, false);
                    EndWriteAttribute();
                    WriteLiteral(">");
                    Write(role.Name);
                    WriteLiteral("</");
                    WriteLiteral("option");
                    WriteLiteral(">\n");
                }
                // Closes the select and adds the user-name input and the Search button. The script
                // at the page foot reads these controls by their ids.
                WriteLiteral("                </select>\n            </div>\n        </div>\n        <div class=\"layui-inline\">\n            <label class=\"layui-form-label\"> ");
                Write(T("用户名"));
                WriteLiteral("：</label>\n            <div class=\"layui-input-inline\">\n                <input type=\"text\" name=\"UName\" id=\"UName\"");
                BeginWriteAttribute("placeholder", " placeholder=\"", 3348, "\"", 3371, 1);
                WriteAttributeValue("", 3362, T("用户名"), 3362, 9, false);
                EndWriteAttribute();
                WriteLiteral(" autocomplete=\"off\" class=\"layui-input\">\n            </div>\n        </div>\n        <div class=\"layui-inline\">\n            <button type=\"button\" class=\"layui-btn layui-btn-sm\" data-type=\"Search\" id=\"Search\">");
                Write(T("搜索"));
                WriteLiteral(" </button>\n        </div>\n    </div>\n");
            }
            );
            // Both helpers run on the same form element. RenderAtEndOfFormTagHelper lets content
            // deferred by other helpers be written just before the form closes.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Added as a plain HTML attribute rather than as a tag-helper property, so it appears
            // on the output unchanged.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The hidden table with id tablist is the element the foot script renders the data
            // table into, and tool is the filter its events use.
            WriteLiteral("\n\n<div class=\"layui-card\">\n    <div class=\"layui-card-body\">\n        <table class=\"layui-hide\" id=\"tablist\" lay-filter=\"tool\"></table>\n    </div>\n</div>\n\n");

            // This block is marked ResourceLocation.Foot, after the head block that declares the
            // text variables.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "62fe1d4f332183507c3252e3666094f214f55642e806bece1232adbae957723330516", async() => {
                // layui.use runs the callback only after the listed modules load, so every
                // variable set inside it is ready before table.render is called.
                WriteLiteral("\n    layui.use(['table', 'abp', 'dg', 'form', 'dgcommon'], function () {\n        var $ = layui.jquery;\n        var abp = layui.abp;\n        var form = layui.form;\n        var table = layui.table;\n        var dg = layui.dg;\n        var os = layui.dgcommon;\n        var laydate = layui.laydate\n\n        table.render({\n            elem: '#tablist'\n            , url: '");
                // The table fetches each page of rows from the URL of the GetPageList action.
                Write(Url.Action("GetPageList"));
                WriteLiteral("'\n            , page: true //开启分页\n            , toolbar: '#user-toolbar'\n            , defaultToolbar: [{\n                title: '");
                Write(T("刷新"));
                // The columns are built by a function that runs once and returns a single header
                // row. Eight fixed columns come first, then the day columns are added by the loop.
                WriteLiteral("',\n                layEvent: 'refresh',\n                icon: 'layui-icon-refresh',\n            }, 'filter', 'print']\n            , cellMinWidth: 80\n            , cols: (()=>{\n                const list = [[\n                    { field: 'UId', title: 'UId', width: 80 }\n                    , { field: 'UserName', title: '");
                Write(T("用户名"));
                WriteLiteral("', minWidth: 150 }\n                    , { field: 'RoleName', title: '");
                Write(T("角色"));
                WriteLiteral("', minWidth: 100 }\n                    , { field: 'UpdateTime', title: '");
                Write(T("最后更新时间"));
                WriteLiteral("', minWidth: 150, sort: true }\n                    , { field: 'Year', title: '");
                Write(T("年"));
                WriteLiteral("', minWidth: 60 }\n                    , { field: 'Month', title: '");
                Write(T("月"));
                WriteLiteral("', minWidth: 60 }\n                    , { field: 'MonthTimes', title: '");
                Write(T("本月在线（分）"));
                WriteLiteral("', minWidth: 140, sort: true }\n                    , { field: 'DayTimes', title: '");
                Write(T("今天在线（分）"));
                WriteLiteral("', minWidth: 140, sort: true }\n                    // , { fixed: 'right', title: ' ");
                Write(T("操作"));
                // The loop appends 31 columns. For example, i = 5 gives field Day5 and a title
                // from the template literal, so the server rows are expected to carry Day1 through
                // Day31.
                WriteLiteral("', toolbar: '#tool', width: 130 }\n                ]]\n\n                for (let i = 1; i <= 31; i++) {\n\n                    list[0].push({ field: `Day${i}`, title: `");
                // The phrase passed to T contains a ${i} placeholder. If T returns it unchanged,
                // the browser substitutes the day number when it evaluates the backtick string.
                Write(T("${i}号"));
                // The reload function sends the current month range, role and user name as query
                // filters. It also sets curr to 1, so each search starts from the first page
                // rather than the current one.
                WriteLiteral("`, width: 80 })\n\n                }\n\n                return list\n            })()\n            , limit: 13\n            , limits: [10, 13, 20, 30, 50, 100]\n            , height: 'full-100'\n            , id: 'tables'\n        });\n\n        window.active = {\n            reload: function () {\n                table.reload('tables', {\n                    where: {\n                        StartTime: $(\"#startTime\").val(),\n                        EndTime: $(\"#endTime\").val(),\n                        RoleId: $(\"#RoleId\").val(),\n                        UName: $(\"#UName\").val()\n                    },\n                    page: {\n                        curr: 1\n                    }\n                })\n            },\n            success: function (data) {\n                os.success(data);\n            }\n        }\n\n        table.on('toolbar(tool)', function (obj) {\n            if (obj.event === 'add') {\n                window.add();\n            } else if (obj.event === 'refresh') {\n                active.reload();\n            }\n ");
                // The Search button and the toolbar refresh event both call active.reload, so both
                // apply the same filters.
                WriteLiteral("       });\n\n        // 点击搜索事件\n        $(\"#Search\").click(function () {\n            active.reload();\n        })\n\n        table.on('tool(tool)', function (obj) {\n            var data = obj.data;\n            if (obj.event === 'del') {\n                parent.layer.confirm('");
                Write(T("确认删除吗"));
                WriteLiteral("?', { btn: [\"");
                Write(T("确认"));
                WriteLiteral("\", \"");
                Write(T("取消"));
                WriteLiteral("\"], title: \"");
                Write(T("提示"));
                // A confirmed delete posts the row's ID to the MemberDelete action. On success it
                // reloads the table, and otherwise it shows the msg returned by the server.
                WriteLiteral("\" }, function (index) {\n                    $.post('");
                Write(Url.Action("MemberDelete"));
                WriteLiteral("', { Id: data.ID }, function (data) {\n                        if (data.success) {\n                            abp.notify.success('");
                Write(T("删除成功"));
                // saveCallback expects data.index and data.msg from the dialog page. It closes
                // that layer, shows the message and reloads the table.
                WriteLiteral("');\n                            active.reload();\n                        } else {\n                            abp.notify.warn(data.msg);\n                        }\n                    });\n                    parent.layer.close(index);\n                });\n            } else if (obj.event === 'edit') {\n                window.edit(data);\n            }\n\n        });\n\n        window.saveCallback = function (data) {\n            layer.close(data.index);\n            abp.notify.success(data.msg);\n            table.reload(\"tables\");\n        }\n\n        window.add = function () {\n            layer.open({\n                type: 2,\n                title: \"");
                Write(T("添加用户"));
                WriteLiteral("\",\n                content: \"");
                // Opens the Add action in an iframe layer, using layer type 2.
                Write(Url.Action("Add"));
                WriteLiteral("\",\n                area: [\"710px\", \"436px\"],\n                shade: 0.1,\n                btn: ['");
                Write(T("确定"));
                WriteLiteral("', '");
                Write(T("取消"));
                // The OK button calls submitForm on the iframe window, found by the name
                // layui-layer-iframe followed by the layer index.
                WriteLiteral("'],\n                yes: function (index, layero) {\n                    window['layui-layer-iframe' + index].submitForm();\n                }\n            });\n        }\n\n        window.edit = function (data) {\n            layer.open({\n                type: 2,\n                title: \"");
                Write(T("编辑用户"));
                WriteLiteral("\",\n                content: \"");
                // The edit URL appends the row's ID as an id query parameter.
                // abp.utils.formatString fills the {0} placeholder with data.ID.
                Write(Url.Action("Edit"));
                WriteLiteral("\" + abp.utils.formatString(\"?id={0}\", data.ID),\n                area: [\"710px\", \"436px\"],\n                shade: 0.1,\n                btn: ['");
                Write(T("确定"));
                WriteLiteral("', '");
                Write(T("取消"));
                // Both pickers work on whole months in yyyy-MM format. After each pick, the start
                // and end values are checked against each other.
                WriteLiteral("'],\n                yes: function (index, layero) {\n                    window['layui-layer-iframe' + index].submitForm();\n                }\n            });\n        }\n\n        //时间插件\n        var startDate = laydate.render({\n            elem: '#startTime',\n            btns: ['clear', \"confirm\"],//只显示清空和确定按钮\n            type: 'month',       // 设置日期选择类型为年月\n            format: 'yyyy-MM',   // 设置日期的格式，这里是年-月\n            done: function (value, date) {\n                $(\"#startTime\").val(value);\n                checkDateValidity();\n            },\n            choose: function (date) {\n                // 用户选择日期的回调函数\n                // 在这里可以处理用户选择日期后的逻辑\n                laydate.close(); // 关闭日期选择器弹窗\n            }\n        });\n\n        var endDate = laydate.render({\n            elem: '#endTime',\n            btns: [\"clear\", \"confirm\"],\n            type: 'month',       // 设置日期选择类型为年月\n            format: 'yyyy-MM',   // 设置日期的格式，这里是年-月\n            done: function (value, date) {\n                $(\"#endTime\").val(value);\n      ");
                // Adding "-01" turns each year-month value into the first day of that month, so
                // the two Date objects compare by month. If the start month is later than the end
                // month, a warning is shown and both inputs are cleared. The check is skipped
                // while either input is empty.
                WriteLiteral("          checkDateValidity();\n            },\n            choose: function (date) {\n                // 用户选择日期的回调函数\n                // 在这里可以处理用户选择日期后的逻辑\n                laydate.close(); // 关闭日期选择器弹窗\n            }\n        });\n\n        function checkDateValidity() {\n            var startValue = $(\"#startTime\").val();\n            var endValue = $(\"#endTime\").val();\n\n            if (startValue && endValue) {\n                var startDate = new Date(startValue + \"-01\");\n                var endDate = new Date(endValue + \"-01\");\n\n                if (startDate > endDate) {\n                    os.warning('");
                Write(T("开始时间不能晚于结束时间，请重新选择。"));
                WriteLiteral("');\n                    $(\"#startTime\").val(\"\"); // 清空开始时间输入框\n                    $(\"#endTime\").val(\"\");   // 清空结束时间输入框\n                }\n            }\n        }\n    });\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // Foot marks this block to be placed after the page markup, so the table element and
            // the filter controls already exist when this script runs.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = global::Cysano.NCubeUI.UI.ResourceLocation.Foot;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // This is the last End, and it returns the scope manager to top level before the final
            // newlines are written.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\n");
            WriteLiteral("\n");
            WriteLiteral("\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by the Razor view activator before ExecuteAsync runs. The
        /// default! initializer only suppresses the nullable warning.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Cysano.NCubeUI.UI.ICysanoHtmlHelper CysanoHtml { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url builds the GetPageList, MemberDelete, Add and Edit action URLs that are written into
        /// the page.
        /// </summary>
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
