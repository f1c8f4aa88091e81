/* Shared helpers of the admin frame's pages. The pages reach them through the layui modules in js/modules. */
window.dg = window.dg || {};
