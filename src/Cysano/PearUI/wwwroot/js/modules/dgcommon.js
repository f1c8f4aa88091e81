/* layui module dgcommon: notices for the pages. */
layui.define(['layer'], function (exports) {
    var layer = layui.layer;

    exports('dgcommon', {
        success: function (msg) { layer.msg(msg, { icon: 1 }); },
        warning: function (msg) { layer.msg(msg, { icon: 0 }); },
        /* Called by a table while it reads a page; the pages keep their own paging, so nothing is recorded. */
        SetPageNum: function (name) { }
    });
});
