function openModal(url) {
    $('#responsive .modal-content').load(url, function () {
        $('#responsive').modal('show');
    });
}
