/* layui module dg: helpers for pop-ups. */
layui.define(function (exports) {
    exports('dg', {
        /* Reloads table `id` in the page that opened this pop-up: the frame's shown tab, or the parent page. */
        reload: function (id) {
            var opener = parent.selectedWindow ? parent.selectedWindow() : parent;
            opener.layui.table.reload(id);
        }
    });
});
