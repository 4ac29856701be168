<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ViewBookingDetails" %>
<asp:Label ID="lblNoBooking" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormWarning" />
<asp:Panel ID="pnlBookingDetails" runat="server" CssClass="eventPlannerBookingDetails">
    <h3><asp:Label ID="lblEventName" runat="server" /></h3>
    <table class="eventPlannerSettings">
        <tr><td>Dates</td><td><asp:Label ID="lblEventDates" runat="server" /></td></tr>
        <tr><td>Booking number</td><td><asp:Label ID="lblBookingNumber" runat="server" /></td></tr>
        <tr><td>Status</td><td><asp:Label ID="lblBookingStatus" runat="server" /></td></tr>
        <tr><td>Booked on</td><td><asp:Label ID="lblDateBookingMade" runat="server" /></td></tr>
        <tr><td>Booked by</td><td><asp:Label ID="lblBookedBy" runat="server" CssClass="eventPlannerBooker" /><%# EditLinks(0) %></td></tr>
        <tr><td>Places</td><td><asp:Label ID="lblPlaces" runat="server" /></td></tr>
        <tr><td>Answers</td><td><asp:Label ID="lblAnswers" runat="server" /></td></tr>
        <tr><td>Additional information</td><td><asp:Label ID="lblAdditionalInformation" runat="server" /></td></tr>
    </table>
    <asp:Repeater ID="rpGuests" runat="server">
        <HeaderTemplate><h4>Attendees</h4></HeaderTemplate>
        <ItemTemplate><div class="eventPlannerBookingGuest"><%# Eval("FormatDetails") %><%# EditLinks((int)Eval("GuestId")) %></div></ItemTemplate>
    </asp:Repeater>
    <table class="eventPlannerSettings eventPlannerBookingTotals">
        <tr><td>Coupon code</td><td><asp:Label ID="lblCouponCode" runat="server" /></td></tr>
        <tr><td>Subtotal</td><td><asp:Label ID="lblSubtotal" runat="server" /></td></tr>
        <tr><td>Discount</td><td><asp:Label ID="lblDiscount" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblTaxLabel" runat="server" /></td><td><asp:Label ID="lblTax" runat="server" /></td></tr>
        <tr><td>Online payment surcharge</td><td><asp:Label ID="lblSurcharge" runat="server" /></td></tr>
        <tr><td>Total</td><td><asp:Label ID="lblTotal" runat="server" CssClass="eventPlannerBookingTotal" /></td></tr>
    </table>
    <asp:LinkButton ID="lnkDownloadPdf" runat="server" OnCommand="lnkDownloadPdf_Command" CausesValidation="false" CssClass="eventPlannerStandardButton" Text="Download the receipt (PDF)" />
    <asp:HyperLink ID="hypMyBookings" runat="server" CssClass="eventPlannerStandardButton" Text="My bookings" />
</asp:Panel>
<asp:PlaceHolder ID="plcManageBooking" runat="server" Visible="false">
<script type="text/javascript" src="<%= ResolveUrl(ControlPath + "Template/js/bookingDetailsAdmin.js") %>"></script>
<script type="text/javascript">
    // A booking manager edits the booker or an attendee, or removes an attendee, through the module's handler.
    var bookingAdminContext = { handler: '<%= HttpHandlerPath %>', portalId: <%= PortalId %>, moduleId: <%= ModuleId %>, tabModuleId: <%= TabModuleId %>,
        language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>' };
    function reloadBooking() { window.location.reload(); }
</script>
</asp:PlaceHolder>
