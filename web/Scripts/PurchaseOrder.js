// Page script of PharmacyStore/PurchaseOrder.aspx, loaded after jQuery.

// Lets digits and one decimal point be typed; control keys pass.
function numOnly(e) {
    var key = e.which || e.keyCode;
    var box = e.target || e.srcElement;
    if (key < 32 || e.ctrlKey || e.metaKey) {
        return true;
    }
    if (key === 46) {
        return box.value.indexOf('.') < 0;
    }
    return key >= 48 && key <= 57;
}

$(function () {
    // LoadInAmendEditMode keeps the PO's serial in hdnslno: in amend edit mode the amend column shows.
    if ($('#hdnslno').val()) {
        $('.AmendendShow').show();
    }
    // Each item row's button opens the other-charges dialog beside it; the dialog's OK closes it.
    $(document).on('click', '.BtnOtherCharges', function () {
        $(this).siblings('.divOtherchargeItem').show();
    });
    $(document).on('click', '.BtnItemOtherChargeAdd', function () {
        $(this).closest('.divOtherchargeItem').hide();
    });
    // Removed charge rows go back with every postback, but are not shown.
    $('input[name$="hidRemoved"]').filter(function () {
        return this.value === 'Y';
    }).closest('tr').hide();
});
