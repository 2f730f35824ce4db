$(function () {
    $.getJSON('/CategoryManager/Tree', function (nodes) {
        $.fn.zTree.init($('#orgtree'), {
            data: { simpleData: { enable: true } },
            callback: {
                onClick: function (event, treeId, node) {
                    location.href = '/CategoryManager/Index?parentId=' + node.id;
                }
            }
        }, nodes);
    });
});
