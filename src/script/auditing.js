// Highlights the grid row under the mouse.
function NiceHover(gridName, row) {
    row.style.backgroundColor = "#dde8f3";
}

function OutHover(gridName, row) {
    row.style.backgroundColor = "";
}

// Shown while the export runs; returns true so that the click goes on.
function ShowReportLoading() {
    document.body.style.cursor = "wait";
    window.setTimeout(function () { document.body.style.cursor = ""; }, 3000);
    return true;
}
