<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddEditEventImagesAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<ep:ColorboxIEPngStyleControl ID="ieFixup" runat="server" />
<asp:Label ID="lblDefaultImage" runat="server" CssClass="eventPlannerHelp" Text="The first image is the event's default image. Click a caption to change it; the arrows move an image." />
<div class="eventPlannerGallery">
<asp:Repeater ID="lstImageGallery" runat="server" OnItemDataBound="lstImageGallery_Databound">
    <ItemTemplate><ep:ThickboxItemControl ID="thickboxItem" runat="server" /></ItemTemplate>
</asp:Repeater>
</div>
<div style="clear:both"></div>
<script type="text/javascript">
    // The gallery of the event: shown anew after each upload (the upload frame calls iFrame_OnUploadComplete), captions,
    // order and deletion through the module's handler.
    var eventPlannerGallery = { handler: '<%= HttpHandlerPath %>', portalId: <%= PortalId %>, tabModuleId: <%= TabModuleId %>, eventId: <%= EventId ?? -1 %> };

    function eventPlannerGalleryRequest(action, values) {
        return jQuery.extend({ action: action, portalId: eventPlannerGallery.portalId, tabModuleId: eventPlannerGallery.tabModuleId, eventId: eventPlannerGallery.eventId }, values);
    }

    function iFrame_OnUploadComplete() {
        jQuery.get(eventPlannerGallery.handler, eventPlannerGalleryRequest('admin_gallery_list'), function (html) {
            jQuery('.eventPlannerGallery').html(html);
        });
    }

    jQuery(function ($) {
        var gallery = $('.eventPlannerGallery');
        function imageId(item) { return $(item).closest('.cvgalleryimageadmin').find('a[rev]').attr('rev'); }
        function saveOrder() {
            var order = '';
            gallery.find('.cvgalleryimageadmin a[rev]').each(function () { order += $(this).attr('rev') + '|'; });
            $.post(eventPlannerGallery.handler, eventPlannerGalleryRequest('admin_gallery_image_update_sort_order', { sortOrder: order }));
        }
        gallery.on('click', '.cvImageTitleCaption', function () {
            $(this).hide().next('.cvtitleCaptionEdit').show();
        });
        gallery.on('click', '.cvtitleCaptionCancel', function () {
            $(this).closest('.cvtitleCaptionEdit').hide().prev('.cvImageTitleCaption').show();
        });
        gallery.on('click', '.cvtitleCaptionSave', function () {
            var edit = $(this).closest('.cvtitleCaptionEdit'), caption = edit.find('input[type=text]').val();
            $.post(eventPlannerGallery.handler, eventPlannerGalleryRequest('admin_gallery_image_update_caption', { imageId: imageId(this), caption: caption }), function () {
                edit.hide().prev('.cvImageTitleCaption').text(caption || 'None').show();
            });
        });
        gallery.on('click', '.cvMoveImgUp, .cvMoveImgDown', function () {
            var item = $(this).closest('.cvgalleryimageadmin').parent(), items = gallery.find('.cvgalleryimageadmin').parent();
            var index = items.index(item), other = items.eq($(this).hasClass('cvMoveImgUp') ? index - 1 : index + 1);
            if (index < 0 || other.length == 0 || (index == 0 && $(this).hasClass('cvMoveImgUp'))) return false;
            if ($(this).hasClass('cvMoveImgUp')) item.insertBefore(other); else item.insertAfter(other);
            saveOrder();
            return false;
        });
        gallery.on('click', '.cvImageDelete', function () {
            var item = $(this).closest('.cvgalleryimageadmin');
            if (!confirm('Delete this image?')) return false;
            $.post(eventPlannerGallery.handler, eventPlannerGalleryRequest('admin_delete_image', { imageId: imageId(this) }), function () { item.parent().remove(); });
            return false;
        });
    });
</script>
<ep:IframeControl ID="CVIFrameImageUpload" runat="server" CssClass="eventPlannerUploadFrame" />
