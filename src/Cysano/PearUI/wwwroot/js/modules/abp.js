/* layui module abp: notices, POST requests and string formatting for the pages. */
layui.define(['layer', 'jquery'], function (exports) {
    var layer = layui.layer, $ = layui.jquery;

    exports('abp', {
        notify: {
            success: function (msg) { layer.msg(msg, { icon: 1 }); },
            warn: function (msg) { layer.msg(msg, { icon: 0 }); },
            error: function (msg) { layer.msg(msg, { icon: 2 }); }
        },
        /* A POST answered with JSON; returns the jQuery promise. */
        ajax: function (options) {
            return $.ajax($.extend({ type: 'POST', dataType: 'json' }, options));
        },
        utils: {
            /* formatString("?id={0}", 5) gives "?id=5". */
            formatString: function (text) {
                var args = arguments;
                return text.replace(/\{(\d+)\}/g, function (m, i) { return args[+i + 1]; });
            }
        }
    });
});
