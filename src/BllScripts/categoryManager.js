$(function () {
    function checkedIds() {
        return $('.chk:checked').map(function () { return this.value; }).get();
    }

    $('.btn-refresh').click(function () {
        location.reload();
    });

    $('.btn-batch').click(function () {
        var ids = checkedIds();
        if (ids.length != 1) {
            alert('请选中一行');
            return;
        }
        openModal('/CategoryManager/Edit/' + ids[0]);
    });

    $('.btn-del').click(function () {
        var ids = checkedIds();
        if (!ids.length) {
            alert('请选中要删除的行');
            return;
        }
        if (confirm('确定删除选中的分类吗？')) {
            $.ajax({ type: 'POST', url: '/CategoryManager/Delete', data: { ids: ids }, traditional: true })
                .done(function () { location.reload(); });
        }
    });
});
