/* Builds the result report from the result the export service put into index.html (var result). */
(function () {
    var r = window.result || {};

    function setText(id, text) {
        document.getElementById(id).innerHTML = report.escape(text);
    }

    /* Rows of a name-value list; a value that is itself a list (GPU, storage) becomes a group of
       indented rows, and children of an entry follow it indented. */
    function rows(list, indent) {
        var html = "";
        for (var i = 0; i < list.length; i++) {
            var item = list[i];
            var cls = indent ? "name indent" : "name";
            if (item.value instanceof Array) {
                html += "<tr class=\"group\"><td colspan=\"2\">" + report.escape(item.name) + "</td></tr>" + rows(item.value, true);
            } else {
                var value = item.value + (item.unit ? " " + item.unit : "");
                html += "<tr><td class=\"" + cls + "\">" + report.escape(item.name) + "</td><td>" + report.escape(value) + "</td></tr>";
                if (!report.isEmpty(item.children)) {
                    html += rows(item.children, true);
                }
            }
        }
        return html;
    }

    function section(title, list) {
        if (report.isEmpty(list)) {
            return "";
        }
        return "<h2>" + report.escape(title) + "</h2><table>" + rows(list, false) + "</table>";
    }

    setText("test-name", r.header || r.title || "Benchmark result");
    setText("result-name", [r.name, r.description].join(" ").replace(/^\s+|\s+$/g, ""));

    var score = r.score;
    var failed = !!r.error || (score && score.status && score.status !== "OK");
    if (score) {
        setText("score-value", typeof score.value === "number" ? Math.round(score.value) : score.value);
        setText("score-status", score.status);
    }
    document.getElementById("status-icon").className = "status-icon" + (failed ? " failed" : "");
    setText("error", r.error);

    document.getElementById("sections").innerHTML =
        section("Scores", report.values(r.scores || {})) +
        section("Result details", r.resultDetails) +
        section("Settings", r.settings) +
        section("System", r.generalInfo) +
        section("CPU", r.cpuInfo) +
        section("GPU", r.gpuInfo) +
        section("Storage", r.storageInfo) +
        section("OpenCL", r.openCLs) +
        section("Run information", r.runInformation);
})();
