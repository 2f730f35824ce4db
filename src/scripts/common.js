function openModal(url) {
    $('#responsive .modal-content').load(url, function () {
        $('#responsive').modal('show');
    });
}

function checkAll(box) {
    $('.chk').prop('checked', box.checked);
}

function trSeleted(tr) {
    var chk = $(tr).find('.chk');
    chk.prop('checked', !chk.prop('checked'));
}

function stopEventBubble(e) {
    e.stopPropagation();
}
