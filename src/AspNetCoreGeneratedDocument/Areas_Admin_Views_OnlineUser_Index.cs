/*
 * Renders the admin page that lists online users: it sets a localized page title, emits a style
 * block, a head script of localized label variables, the table container, a footer script that
 * drives a layui data table, and two text/html templates. ExecuteAsync repeats one pattern for
 * each tag-helper block: Begin a scope with a body callback, create and attach the tag helper, set
 * its attributes, run it, fill in the body only if no helper already set content, write the
 * output, then End the scope. The tag-helper fields and the lazily built scope manager are
 * per-instance state shared by all of these blocks. The browser table loads rows from GetPageList,
 * and its toolbar, row buttons and status switch post to MemberDelete, Add, Edit and ModifyState.
 */
#pragma warning disable 1591
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using XCode.Membership;
    using Cysano.NCubeUI.UI;

    // The Identifier metadata ties this class to the view path
    // /Areas/Admin/Views/OnlineUser/Index.cshtml, which is how the Razor view engine finds the
    // class when that view is requested.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Admin/Views/OnlineUser/Index.cshtml")]
    #nullable restore
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Admin_Views_OnlineUser_Index : Cysano.NCube.MVC.CysanoRazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 0649
        /// <summary>
        /// Holds the context of the tag-helper element being processed now; each Begin call
        /// replaces it and each End call puts back the enclosing one, so it is only meaningful
        /// between a Begin and its matching End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// A single runner is reused for all five tag-helper blocks; it runs every helper attached
        /// to the context it is given.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Static and shared by both template script blocks; a script of type text/html is not
        /// executed by the browser, so its body stays available as template markup for layui to
        /// read.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", "text/html", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Passed as a plain HTML attribute, so the row-button template can be referenced by the
        /// selector #tool.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("tool"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Gives the status-switch template the selector #switchTpl.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("switchTpl"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use and then returns the same instance, so every
        /// Begin and End in ExecuteAsync works on one shared stack of contexts.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (this.__backed__tagHelperScopeManager == null)
                {
                    // The manager is built from the page's StartTagHelperWritingScope and
                    // EndTagHelperWritingScope, so a body callback writes into a buffer that
                    // becomes tag-helper content instead of going straight into the response.
                    this.__backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return this.__backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Tag-helper instances for the current block; the project ScriptTagHelper field is
        /// assigned a fresh instance for both the head and footer scripts, and the MVC one for both
        /// templates.
        /// </summary>
        private global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper;
        private global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.ScriptTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page top to bottom; the blocks must keep this order because each Write
        /// appends to the response, and each Begin must be closed by its End before the next block
        /// starts.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Adds the localized title to the injected HTML helper's title parts; .Text takes the
            // plain string from the localized value.
            CysanoHtml.AppendTitleParts(T("在线用户").Text);

            // Opens a style element with both start and end tags; the long string only identifies
            // this tag-helper site, and the lambda is the element body, which runs only when
            // content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7343f818cac729be9693dd4f636ea87248afd9de92e27ee2d5cacb0ed7f0b5ac7734", async() => {
                // CSS overrides that remove right cell borders in layui tables, trim card padding,
                // give layer titles a white background, drop dtree item indentation and lower the
                // table toolbar's z-index.
                WriteLiteral("\n    .layui-table td, .layui-table th {\n        border-right: none;\n    }\n\n" +
                    "    .layui-card-body {\n        padding-bottom: 1px;\n    }\n\n" +
                    "    .layui-layer-title {\n        background-color: #fff;\n    }\n\n" +
                    "    .dtree-nav-item {\n        padding-left: 0;\n    }\n\n" +
                    "    .layui-table-tool {\n        z-index: 1;\n    }\n");
            }
            );
            // Creates the project StyleTagHelper and attaches it to the context, so RunAsync will
            // process it.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.StyleTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper);
            // Location is set on the helper and also recorded as the asp-location attribute, so
            // the output carries the same value the helper received.
            __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_StyleTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the attached helper; when it has not set content itself, SetOutputContentAsync
            // runs the body lambda to supply the CSS text.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished element, or whatever the helper turned it into, then ends the
            // scope and gets back the outer context.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");

            // The head script declares global JavaScript variables holding localized UI labels,
            // such as paging, sorting and tab-menu text, for other scripts on the page to read.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7343f818cac729be9693dd4f636ea87248afd9de92e27ee2d5cacb0ed7f0b5ac9464", async() => {
                // Each literal and Write pair declares one var whose value is the localized text
                // placed between single quotes.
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
                // JavaScript var allows the same name to be declared again, so this second
                // layuiNext just assigns the same localized text a second time.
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
            // This script block goes to ResourceLocation.Head, while the table script below is
            // sent to ResourceLocation.Footer.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = ResourceLocation.Head;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The table element is the render target: id tablist matches elem in table.render, and
            // lay-filter tool is the name that table.on('toolbar(tool)') and
            // table.on('tool(tool)') listen on.
            WriteLiteral("\n\n<div class=\"layui-card\">\n    <div class=\"layui-card-body\">\n        <table class=\"layui-hide\" id=\"tablist\" lay-filter=\"tool\"></table>\n    </div>\n</div>\n\n");

            // The footer script first closes any open dtree dropdown on a click anywhere in the
            // body, then loads the layui modules table, abp, dg, form and dgcommon and sets up the
            // table inside the callback.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7343f818cac729be9693dd4f636ea87248afd9de92e27ee2d5cacb0ed7f0b5ac22663", async() => {
                WriteLiteral("\n    $(\"body\").on(\"click\", function (event) {\n" +
                    "        $(\"div[dtree-id][dtree-select]\").removeClass(\"layui-form-selected\");\n" +
                    "        $(\"div[dtree-id][dtree-card]\").removeClass(\"dtree-select-show layui-anim layui-anim-upbit\");\n" +
                    "    });\n\n" +
                    "    layui.use(['table', 'abp', 'dg', 'form', 'dgcommon'], function () {\n" +
                    "        var $ = layui.jquery;\n" +
                    "        var abp = layui.abp;\n" +
                    "        var form = layui.form;\n" +
                    "        var table = layui.table;\n" +
                    "        var dg = layui.dg;\n" +
                    "        var os = layui.dgcommon;\n\n" +
                    "        table.render({\n" +
                    "            elem: '#tablist'\n" +
                    "            , url: '");
                // The URL is resolved on the server from the current route, so the table requests
                // the GetPageList action of the same controller; with page set to true, layui adds
                // paging parameters to each request.
                Write(Url.Action("GetPageList"));
                WriteLiteral("'\n            , page: true //开启分页\n" +
                    "            , toolbar: '#user-toolbar'\n" +
                    "            , defaultToolbar: [{\n" +
                    "                title: '");
                // The custom refresh button raises the refresh event, which the toolbar(tool)
                // handler below turns into active.reload().
                Write(T("刷新"));
                // cellMinWidth 80 is the smallest width for columns that set no width of their
                // own.
                WriteLiteral("',\n                layEvent: 'refresh',\n" +
                    "                icon: 'layui-icon-refresh',\n" +
                    "            }, 'filter', 'print']\n" +
                    "            , cellMinWidth: 80\n" +
                    "            , cols: [[\n" +
                    "                { field: 'UserID', title: '");
                // Each field name must match a property name in the JSON rows returned by
                // GetPageList, or that column shows empty cells; the titles are localized on the
                // server.
                Write(T("UId"));
                WriteLiteral("',width:100  }\n                , { field: 'Name', title: '");
                Write(T("名称"));
                WriteLiteral("',width:100  }\n                , { field: 'SessionID', title: '");
                Write(T("会话"));
                WriteLiteral("',width:100  }\n                , { field: 'OAuthProvider', title: '");
                Write(T("登录方"));
                WriteLiteral("',width:100  }\n                , { field: 'Times', title: '");
                Write(T("次数"));
                WriteLiteral("',width:100  }\n                , { field: 'Page', title: '");
                Write(T("页面"));
                WriteLiteral("',width:100 }\n                , { field: 'Platform', title: '");
                Write(T("平台"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'OS', title: '");
                Write(T("系统"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'Device', title: '");
                Write(T("设备"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'Brower', title: '");
                Write(T("浏览器"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'NetType', title: '");
                Write(T("网络"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'DeviceId', title: '");
                Write(T("设备标识"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'Status', title: '");
                Write(T("状态"));
                // Columns that set minWidth can grow to fill the row, while those with width stay
                // fixed at 100 pixels.
                WriteLiteral("',minWidth:180 }\n                , { field: 'OnlineTime', title: '");
                Write(T("在线时间(秒)"));
                WriteLiteral("',minWidth:140 }\n                , { field: 'LastError', title: '");
                Write(T("最后错误"));
                WriteLiteral("',minWidth:180 }\n                , { field: 'Address', title: '");
                Write(T("地址"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'TraceId', title: '");
                Write(T("追踪"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'CreateIP', title: '");
                Write(T("创建地址"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'CreateTime', title: '");
                Write(T("创建时间"));
                WriteLiteral("',minWidth:180 }\n                , { field: 'UpdateIP', title: '");
                Write(T("更新地址"));
                WriteLiteral("',minWidth:100 }\n                , { field: 'UpdateTime', title: '");
                Write(T("修改时间"));
                WriteLiteral("',minWidth:180 }\n                // , { fixed: 'right', title: ' ");
                Write(T("操作"));
                // A default page size of 13 is also listed in limits, so the page-size menu shows
                // the current value; height full-100 sizes the table to the window height minus
                // 100 pixels; id tables is the handle that table.reload uses.
                WriteLiteral("', toolbar: '#tool', width: 130 }\n" +
                    "            ]]\n" +
                    "            , limit: 13\n" +
                    "            , limits: [10, 13, 20, 30, 50, 100]\n" +
                    "            , height: 'full-100'\n" +
                    "            , id: 'tables'\n" +
                    "        });\n\n" +
                    "        window.active = {\n" +
                    "            reload: function () {\n" +
                    "                table.reload('tables',\n" +
                    "                {\n" +
                    "                    where: {\n" +
                    "                        name: $(\"#name\").val(),\n" +
                    "                    },\n" +
                    "                    page: {\n" +
                    "                        curr: 1\n" +
                    "                    }\n" +
                    "                });\n" +
                    "            }\n" +
                    "        }\n\n" +
                    "        $(\"#name\").on(\"input\", function (e) {\n" +
                    "            active.reload();\n" +
                    "        });\n\n" +
                    "        table.on('toolbar(tool)', function (obj) {\n" +
                    "            if (obj.event === 'add') {\n" +
                    "                window.add();\n" +
                    "            } else if (obj.event === 'refresh') {\n" +
                    "                active.reload();\n" +
                    "            }\n" +
                    "        });\n\n" +
                    "        table.on('tool(tool)', function (obj) {\n" +
                    "            var data = obj.data;\n" +
                    "            if (obj.event === 'del') {\n" +
                    "                parent.layer.confirm('");
                // The confirmation opens through parent.layer, so it appears in the parent window,
                // with localized button labels and title.
                Write(T("确认删除吗"));
                WriteLiteral("?', { btn: [\"");
                Write(T("确认"));
                WriteLiteral("\", \"");
                Write(T("取消"));
                WriteLiteral("\"], title: \"");
                Write(T("提示"));
                WriteLiteral("\" }, function (index) {\n                    $.post('");
                // Posts the row's ID to MemberDelete; the callback's data parameter hides the row
                // data, so success and msg are read from the server reply, and on success the
                // table reloads.
                Write(Url.Action("MemberDelete"));
                WriteLiteral("', { Id: data.ID }, function (data) {\n" +
                    "                        if (data.success) {\n" +
                    "                            abp.notify.success('");
                Write(T("删除成功"));
                // parent.layer.close runs right after the post is sent, so the dialog closes
                // without waiting for the server to answer.
                WriteLiteral("');\n" +
                    "                            active.reload();\n" +
                    "                        } else {\n" +
                    "                            abp.notify.warn(data.msg);\n" +
                    "                        }\n" +
                    "                    });\n" +
                    "                    parent.layer.close(index);\n" +
                    "                });\n" +
                    "            } else if (obj.event === 'edit') {\n" +
                    "                window.edit(data);\n" +
                    "            }\n\n" +
                    "        });\n\n" +
                    "        window.saveCallback = function (data) {\n" +
                    "            layer.close(data.index);\n" +
                    "            abp.notify.success(data.msg);\n" +
                    "            table.reload(\"tables\");\n" +
                    "        }\n\n" +
                    "        window.add = function () {\n" +
                    "            layer.open({\n" +
                    "                type: 2,\n" +
                    "                title: \"");
                // Type 2 opens the Add action in an iframe layer; the confirm button calls
                // submitForm on the iframe window named layui-layer-iframe plus the layer index,
                // so the loaded page must define submitForm.
                Write(T("添加用户"));
                WriteLiteral("\",\n                content: \"");
                Write(Url.Action("Add"));
                WriteLiteral("\",\n                area: [\"710px\", \"436px\"],\n                shade: 0.1,\n                btn: ['");
                Write(T("确定"));
                WriteLiteral("', '");
                Write(T("取消"));
                WriteLiteral("'],\n" +
                    "                yes: function (index, layero) {\n" +
                    "                    window['layui-layer-iframe' + index].submitForm();\n" +
                    "                }\n" +
                    "            });\n" +
                    "        }\n\n" +
                    "        window.edit = function (data) {\n" +
                    "            layer.open({\n" +
                    "                type: 2,\n" +
                    "                title: \"");
                Write(T("编辑用户"));
                WriteLiteral("\",\n                content: \"");
                // The edit dialog loads the Edit action with ?id= and the row ID, formatted by
                // abp.utils.formatString; the rest matches the add dialog.
                Write(Url.Action("Edit"));
                WriteLiteral("\" + abp.utils.formatString(\"?id={0}\", data.ID),\n                area: [\"710px\", \"436px\"],\n                shade: 0.1,\n                btn: ['");
                Write(T("确定"));
                WriteLiteral("', '");
                Write(T("取消"));
                WriteLiteral("'],\n" +
                    "                yes: function (index, layero) {\n" +
                    "                    window['layui-layer-iframe' + index].submitForm();\n" +
                    "                }\n" +
                    "            });\n" +
                    "        }\n\n" +
                    "        //监听开关事件\n" +
                    "        form.on('switch(statusedit)', function (data) {\n" +
                    "            //开关是否开启，true或者false\n" +
                    "            var checked = data.elem.checked;\n" +
                    "            //获取所属属性值\n" +
                    "            var id = data.elem.attributes['data-id'].nodeValue;\n" +
                    "            $.post('");
                // The switch handler reads the row ID from the checkbox's data-id attribute and
                // posts it with the checked state to ModifyState, then shows res.msg as a success
                // or error notice.
                Write(Url.Action("ModifyState"));
                WriteLiteral("', { id: id, status: checked }, function (res) {\n" +
                    "                if (res.success) {\n" +
                    "                    abp.notify.success(res.msg);\n" +
                    "                }\n" +
                    "                else {\n" +
                    "                    abp.notify.error(res.msg);\n" +
                    "                }\n" +
                    "            });\n" +
                    "        });\n\n" +
                    "    });\n");
            }
            );
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper = CreateTagHelper<global::Cysano.NCubeUI.TagHelpers.Public.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper);
            // Footer location for the table script, so it sits apart from the head script that
            // declares the label variables.
            __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location = ResourceLocation.Footer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-location", __Cysano_NCubeUI_TagHelpers_Public_ScriptTagHelper.Location, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\n");

            // The row-button template is built on the server: each button is written only if the
            // current user holds that permission, and this check runs once per page request, not
            // once per row.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7343f818cac729be9693dd4f636ea87248afd9de92e27ee2d5cacb0ed7f0b5ac40241", async() => {
                WriteLiteral("\n");
                if (this.Has(PermissionFlags.Update))
                {
                    // lay-event edit and del are the event names that the tool(tool) handler in
                    // the footer script switches on.
                    WriteLiteral("    <a class=\"pear-btn pear-btn-primary pear-btn-xs\" lay-event=\"edit\"> ");
                    Write(T("编辑"));
                    WriteLiteral("</a>\n");
                }
                if (this.Has(PermissionFlags.Delete))
                {
                    WriteLiteral("    <a class=\"pear-btn pear-btn-danger pear-btn-xs\" lay-event=\"del\"> ");
                    Write(T("删除"));
                    WriteLiteral("</a>\n");
                }
            }
            );
            // The MVC ScriptTagHelper gets Type text/html as a bound property, while id tool is
            // added only as a plain HTML attribute that passes straight to the output.
            __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper.Type = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\n");

            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7343f818cac729be9693dd4f636ea87248afd9de92e27ee2d5cacb0ed7f0b5ac43057", async() => {
                // The switch template uses layui template syntax: d is the row object, {{d.ID}}
                // fills data-id for the switch handler, lay-filter statusedit links to
                // form.on('switch(statusedit)'), and lay-text sets the ON and OFF labels.
                WriteLiteral("\n    <input type=\"checkbox\" name=\"status\" data-id=\"{{d.ID}}\" lay-skin=\"switch\" lay-text=\"ON|OFF\" lay-filter=\"statusedit\" {{");
                // Razor reads " d.Enable =" as an attribute with no values, so this pair writes it
                // back as text; with the next literal the template reads {{ d.Enable ==
                // "1"?'checked':''}}, which checks the box when Enable is "1".
                BeginWriteAttribute("d.Enable", " d.Enable =", 8300, "", 8311, 0);
                EndWriteAttribute();
                WriteLiteral("= \"1\"?'checked':''}}>\n");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.ScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper.Type = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Same steps as the row-button template, but the HTML id is switchTpl.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The properties below are set by dependency injection before ExecuteAsync runs. Url, T's
        /// language and CysanoHtml all depend on them being present.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Cysano.NCubeUI.UI.ICysanoHtmlHelper CysanoHtml { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url turns the action names GetPageList, MemberDelete, Add, Edit and ModifyState into the
        /// URLs that the browser script calls.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
