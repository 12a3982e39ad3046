// Fills each table[data-list-url] from its JSON list endpoint with the values of the filter form
// named by data-filter, and opens the pages' create and edit modals in a dialog.
(function () {
    function query(form, extra) {
        var params = new URLSearchParams(extra || {});
        if (form) {
            new FormData(form).forEach(function (value, name) {
                if (value !== '' && name !== '__RequestVerificationToken') {
                    params.append(name.substring(name.lastIndexOf('.') + 1), value);
                }
            });
        }
        return params.toString();
    }

    function load(table) {
        var form = document.getElementById(table.dataset.filter);
        var extra = table.dataset.type ? { Type: table.dataset.type } : {};
        var columns = Array.prototype.slice.call(table.querySelectorAll('thead th'));
        fetch(table.dataset.listUrl + '?' + query(form, extra)).then(function (r) { return r.json(); }).then(function (result) {
            var body = table.querySelector('tbody');
            body.innerHTML = '';
            result.items.forEach(function (item) {
                var row = body.insertRow();
                columns.forEach(function (th) {
                    var cell = row.insertCell();
                    if (th.dataset.editUrl) {
                        var button = document.createElement('button');
                        button.type = 'button';
                        button.textContent = th.dataset.editText;
                        button.dataset.modalUrl = th.dataset.editUrl + '?id=' + item.id;
                        cell.appendChild(button);
                        return;
                    }
                    var value = item[th.dataset.field];
                    if (th.dataset.enum) {
                        value = JSON.parse(th.dataset.enum)[value];
                    } else if (th.dataset.date && value) {
                        value = value.substring(0, 10);
                    }
                    cell.textContent = value == null ? '' : value;
                });
            });
        });
    }

    function loadAll() {
        document.querySelectorAll('table[data-list-url]').forEach(load);
    }

    function openModal(url) {
        var dialog = document.getElementById('production-modal');
        if (!dialog) {
            dialog = document.createElement('dialog');
            dialog.id = 'production-modal';
            document.body.appendChild(dialog);
        }
        fetch(url).then(function (r) { return r.text(); }).then(function (html) {
            dialog.innerHTML = html;
            var form = dialog.querySelector('form');
            if (form) {
                form.addEventListener('submit', function (e) {
                    e.preventDefault();
                    fetch(url, { method: 'POST', body: new FormData(form) }).then(function (r) {
                        if (r.ok) {
                            dialog.close();
                            loadAll();
                        }
                    });
                });
            }
            dialog.showModal();
        });
    }

    document.addEventListener('click', function (e) {
        var target = e.target;
        if (target.dataset.modalUrl) {
            openModal(target.dataset.modalUrl);
        } else if (target.hasAttribute('data-bs-dismiss')) {
            target.closest('dialog').close();
        }
    });
    document.addEventListener('submit', function (e) {
        if (e.target.closest('dialog')) {
            return;
        }
        e.preventDefault();
        loadAll();
    });
    document.addEventListener('DOMContentLoaded', loadAll);
})();
