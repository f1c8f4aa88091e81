/*
 * Stand-in for the admin frame library's layui module `admin`, which no registry serves.
 * render(config): the logo and title, the server-rendered side menu, and layui tabs that hold an iframe per opened
 * menu item, the index tab first; message(fn): takes the frame's notice callback (no notices are sent here).
 */
layui.define(['jquery', 'element'], function (exports) {
    var $ = layui.jquery, element = layui.element;
    var tabFilter = 'pear-frame';

    function frame(url) {
        return '<iframe src="' + url + '" frameborder="0"></iframe>';
    }

    function open(id, title, url) {
        if ($('.layui-body .layui-tab-title li[lay-id="' + id + '"]').length === 0)
            element.tabAdd(tabFilter, { id: id, title: title, content: frame(url) });
        element.tabChange(tabFilter, id);
    }

    var admin = {
        render: function (config) {
            $('.layui-logo .logo').attr('src', config.logo.image);
            $('.layui-logo .title').text(config.logo.title);

            $('#content').html('<div class="layui-tab layui-tab-card pear-frame-tab" lay-filter="' + tabFilter + '" lay-allowclose="true">'
                + '<ul class="layui-tab-title"></ul><div class="layui-tab-content"></div></div>');
            element.render('tab', tabFilter);
            element.render('nav');
            open(config.tab.index.id, config.tab.index.title, config.tab.index.href);

            $('.layui-side [data-url]').on('click', function () {
                var url = $(this).data('url');
                var id = layui.dhhashs ? layui.dhhashs.md5(url.toUpperCase()).toUpperCase() : url;
                open(id, $(this).data('title'), url);
            });
            $('.layui-header .collapse').on('click', function () {
                $('.layui-layout-admin').toggleClass('pear-collapse');
                return false;
            });
            $('.layui-header .refresh').on('click', function () {
                var shown = $('.layui-body .layui-tab-content .layui-show')[0].children[0];
                shown.contentWindow.location.reload();
                return false;
            });
            $('.loader-main').fadeOut(200);
        },
        message: function (fn) {
            admin.onMessage = fn;
        }
    };

    exports('admin', admin);
});
