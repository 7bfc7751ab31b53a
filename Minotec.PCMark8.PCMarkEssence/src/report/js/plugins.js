/* Small helpers of the result report, used by main.js (plain ECMAScript 5 for the PDF converter's engine). */
var report = {
    /* The text with HTML's special characters escaped. */
    escape: function (text) {
        return String(text === null || text === undefined ? "" : text)
            .replace(/&/g, "&amp;").replace(/</g, "&lt;").replace(/>/g, "&gt;").replace(/"/g, "&quot;");
    },

    /* True for an empty or missing list. */
    isEmpty: function (list) {
        return !list || list.length === 0;
    },

    /* The values of an object's own properties, in their order. */
    values: function (map) {
        var list = [];
        for (var key in map) {
            if (map.hasOwnProperty(key)) {
                list.push(map[key]);
            }
        }
        return list;
    }
};
