/* layui module dhhashs: hashes, through blueimp-md5 (js/md5.min.js, copied from npm). */
layui.define(function (exports) {
    var script = document.createElement('script');
    script.src = layui.cache.base + '../md5.min.js';
    script.onload = function () {
        exports('dhhashs', { md5: function (text) { return window.md5(text); } });
    };
    document.head.appendChild(script);
});
