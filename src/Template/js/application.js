// The upload frame's form (EventImageUploader.aspx, EventDigitalDownloadUploader.aspx): each file chosen is sent at once
// to the form's handler; once it is stored, the page holding the frame shows its list anew (iFrame_OnUploadComplete).
jQuery(function ($) {
    $('form').fileupload({
        dataType: 'json',
        add: function (e, data) { data.submit(); },
        done: function () {
            if (window.parent && window.parent.iFrame_OnUploadComplete) window.parent.iFrame_OnUploadComplete();
        }
    });
});
