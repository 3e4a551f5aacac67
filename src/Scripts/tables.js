// Redraws #rows from what the Add, Edit and Delete actions answer: the JSON text of the list,
// or, when they fail, a message, which is shown in #message instead.
function redraw(answer) {
    var rows = typeof answer === "string" ? JSON.parse(answer) : answer;
    $("#message").text(rows.Message || "");
    if (rows.Message) return;
    $("#rows").html($.map(rows, function (row) {
        return "<tr>" + $.map(row, function (value, name) {
            return "<td>" + (name === "Active" || name === "Features" ? value : $("<div>").text(value == null ? "" : value).html()) + "</td>";
        }).join("") + "</tr>";
    }).join(""));
}

$(function () {
    $("form.ajax").submit(function (e) {
        e.preventDefault();
        $.post(this.action, $(this).serialize(), redraw);
        $(this).closest(".modal").modal("hide");
    });
});
