/* Values kept in localStorage, each with an optional lifetime in seconds. */
function Storage() { }

Storage.prototype.set = function (key, value, seconds) {
    localStorage.setItem(key, JSON.stringify({ value: value, expires: seconds ? new Date().getTime() + seconds * 1000 : null }));
};

Storage.prototype.get = function (key) {
    var item;
    try { item = JSON.parse(localStorage.getItem(key)); } catch (e) { item = null; }
    if (!item) return null;
    if (item.expires && item.expires < new Date().getTime()) {
        localStorage.removeItem(key);
        return null;
    }
    return item.value;
};

Storage.prototype.remove = function (key) {
    localStorage.removeItem(key);
};
