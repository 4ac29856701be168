<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AjaxCommonMethods" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<ep:ColorboxIEPngStyleControl ID="ieFixup" runat="server" />
<asp:Label ID="lblModalContent" runat="server" CssClass="eventPlannerModalContent" />
<link rel="stylesheet" type="text/css" href="<%= ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/colorbox.css") %>" />
<script type="text/javascript">
    // The module's AJAX calls: the handler with the calendar module's context.
    var eventPlannerAjax = { handler: '<%= HttpHandlerPath %>', portalId: <%= PortalId %>, tabId: <%= CalendarTabId %>, tabModuleId: <%= CalendarModuleTabModuleId %>,
        language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>' };

    function eventPlannerRequest(action, eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi) {
        return { action: action, eventId: eventId, portalId: eventPlannerAjax.portalId, tabId: eventPlannerAjax.tabId, tabModuleId: eventPlannerAjax.tabModuleId,
            language: eventPlannerAjax.language, startYear: sy, startMonth: sm, startDay: sd, startHour: sh, startMinute: smi, endYear: ey, endMonth: em, endDay: ed, endHour: eh, endMinute: emi };
    }

    // Shows an occurrence of an event in a modal window.
    function ViewEvent(eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi) {
        jQuery.get(eventPlannerAjax.handler, eventPlannerRequest('view_event_details', eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi), function (html) {
            jQuery.colorbox({ html: '<div class="eventPlannerModalContent">' + html + '</div>', width: '80%', maxHeight: '90%' });
        });
    }

    // Puts an occurrence of an event on the signed-in visitor's wish list, or takes it off (the list then shows anew).
    function AddEventToWishList(eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi) {
        jQuery.post(eventPlannerAjax.handler, eventPlannerRequest('add_event_to_wish_list', eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi), function (message) { alert(message); });
    }

    function DeleteEventFromWishList(eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi) {
        jQuery.post(eventPlannerAjax.handler, eventPlannerRequest('delete_event_from_wish_list', eventId, sy, sm, sd, sh, smi, ey, em, ed, eh, emi), function (message) {
            alert(message);
            window.location.reload();
        });
    }
</script>
