/* Opens the notice hub's connection (the signalR client is loaded by the layout). */
function initSignalr(options) {
    var token = options.accessTokenFactory;
    var connection = new signalR.HubConnectionBuilder()
        .withUrl(options.url, { accessTokenFactory: function () { return typeof token === 'function' ? token() : token; } })
        .configureLogging(options.loggingLevel)
        .withAutomaticReconnect()
        .build();
    if (options.onNotify) connection.on('notify', options.onNotify);
    if (options.onLine) connection.on('online', options.onLine);
    setTimeout(function () {
        connection.start().catch(function (err) { console.warn(err); });
    }, options.delay || 0);
    return connection;
}
