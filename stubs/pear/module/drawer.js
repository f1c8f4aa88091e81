/* Stand-in for the admin frame library's layui module `drawer`: loaded by the frame, nothing of it is called. */
layui.define(function (exports) {
    exports('drawer', {});
});
