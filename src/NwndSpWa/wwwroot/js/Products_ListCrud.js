// The product list page: the grid of products, and the dialog that adds and updates them.
// Dialog fields are named Products_<Field>, and their messages go to <field>Validation.
var productsById = {};

$(function () {
    $("#addUpdateRecordDialog").dialog({ autoOpen: false, modal: true, width: 640 });
    $("#errorConfirmationDialog").dialog({ autoOpen: false, modal: true, title: "Delete Products" });
    $("#errorDialog").dialog({
        autoOpen: false, modal: true, title: "Error",
        buttons: { OK: function () { $(this).dialog("close"); } }
    });

    $("#list-grid").jqGrid({
        url: "?handler=List",
        datatype: "json",
        colNames: ["ProductID", "ProductName", "SupplierID", "CategoryID", "QuantityPerUnit", "UnitPrice",
            "UnitsInStock", "UnitsOnOrder", "ReorderLevel", "Discontinued", ""],
        colModel: [
            { name: "productID", index: "ProductID", width: 80, key: true },
            { name: "productName", index: "ProductName", width: 220 },
            { name: "supplierID", index: "SupplierID", width: 80 },
            { name: "categoryID", index: "CategoryID", width: 80 },
            { name: "quantityPerUnit", index: "QuantityPerUnit", width: 150 },
            { name: "unitPrice", index: "UnitPrice", width: 80, align: "right" },
            { name: "unitsInStock", index: "UnitsInStock", width: 90, align: "right" },
            { name: "unitsOnOrder", index: "UnitsOnOrder", width: 90, align: "right" },
            { name: "reorderLevel", index: "ReorderLevel", width: 90, align: "right" },
            { name: "discontinued", index: "Discontinued", width: 90, formatter: "checkbox" },
            {
                name: "actions", width: 100, sortable: false,
                formatter: function (cellValue, options) {
                    return "<a href=\"#\" onclick=\"editItem(" + options.rowId + "); return false;\">Edit</a> " +
                        "<a href=\"#\" onclick=\"deleteItem(" + options.rowId + "); return false;\">Delete</a>";
                }
            }
        ],
        jsonReader: { repeatitems: false },
        rowNum: 10,
        pager: "#list-pager",
        sortname: "ProductID",
        viewrecords: true,
        height: "auto",
        loadComplete: function (data) {
            productsById = {};
            $.each(data.rows || [], function (i, product) { productsById[product.productID] = product; });
        },
        loadError: showError
    });
});

function openDialog(title, adding) {
    $("#addUpdateRecordDialog span[id$='Validation']").text("");
    $("#trPrimaryKey, #inputUpdate").toggle(!adding);
    $("#inputAdd").toggle(adding);
    $("#addUpdateRecordDialog").dialog("option", "title", title).dialog("open");
}

function addItem() {
    $("#addUpdateRecordDialog input[type='text']").val("");
    $("#addUpdateRecordDialog select").prop("selectedIndex", 0);
    $("#Products_Discontinued").prop("checked", false);
    $("#Products_ProductID").val(0);
    openDialog("Add New Products", true);
}

function editItem(id) {
    $.each(productsById[id], function (name, value) {
        var field = $("#Products_" + name.charAt(0).toUpperCase() + name.slice(1));
        if (field.is(":checkbox")) {
            field.prop("checked", value);
        } else {
            field.val(value);
        }
    });
    $("#Products_ProductID").prop("readonly", true);
    openDialog("Update Products", false);
}

function post(handler, data) {
    return $.ajax({
        url: "?handler=" + handler,
        type: "POST",
        data: data,
        headers: { RequestVerificationToken: $("input[name='__RequestVerificationToken']").val() }
    });
}

function saveItem(handler) {
    $("#addUpdateRecordDialog span[id$='Validation']").text("");
    post(handler, $("#addUpdateRecordDialog :input").serialize()).done(function () {
        closeDialog();
        $("#list-grid").trigger("reloadGrid");
    }).fail(function (xhr) {
        if (xhr.status !== 400 || !xhr.responseJSON) {
            showError(xhr);
            return;
        }
        $.each(xhr.responseJSON, function (name, message) {
            $("#" + name.charAt(0).toLowerCase() + name.slice(1) + "Validation").text(message);
        });
    });
}

function addNewItem() {
    saveItem("Add");
}

function updateCurrentItem() {
    saveItem("Update");
}

function closeDialog() {
    $("#addUpdateRecordDialog").dialog("close");
}

function deleteItem(id) {
    $("#errorConfirmationDialog").text("Delete product " + id + "?").dialog("option", "buttons", {
        Yes: function () {
            $(this).dialog("close");
            post("Delete", { id: id }).done(function () { $("#list-grid").trigger("reloadGrid"); }).fail(showError);
        },
        No: function () { $(this).dialog("close"); }
    }).dialog("open");
}

function showError(xhr) {
    $("#errorDialog").text("The server answered " + xhr.status + " " + xhr.statusText + ".").dialog("open");
}
