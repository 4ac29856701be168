<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ViewEventPlannerModule" %>
<%@ Register TagPrefix="ep" TagName="AjaxCommonMethods" Src="AjaxCommonMethods.ascx" %>
<script type="text/javascript">var eventPlannerAutoUpdateSearchFilters = <%= AutoUpdateSearchFilters ? "true" : "false" %>;</script>
<ep:AjaxCommonMethods ID="AjaxCommonMethods" runat="server" />
<div class="eventPlannerModule">
    <div class="eventPlannerToolbar">
        <asp:HyperLink ID="hypCalenderView" runat="server" CssClass="eventPlannerIcon calendarIcon" Text="Calendar" Visible="false" />
        <asp:HyperLink ID="hypListView" runat="server" CssClass="eventPlannerIcon listIcon" Text="Event list" Visible="false" />
        <asp:HyperLink ID="hypListAttractions" runat="server" CssClass="eventPlannerIcon attractionsIcon" Text="Attractions" Visible="false" />
        <asp:HyperLink ID="hypMyWishlist" runat="server" CssClass="eventPlannerIcon wishListIcon" Text="My wish list" Visible="false" />
        <asp:HyperLink ID="hypViewMyBookings" runat="server" CssClass="eventPlannerIcon bookingsIcon" Text="My bookings" Visible="false" />
        <asp:HyperLink ID="hypRssFeed" runat="server" CssClass="eventPlannerIcon rssIcon" Text="RSS" Visible="false" />
        <asp:HyperLink ID="hypAdmin" runat="server" CssClass="eventPlannerIcon adminIcon" Text="Admin" Visible="false" />
    </div>
    <asp:Panel ID="pnlCompleteSettings" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormWarning">
        Please complete the settings of this module (Settings) before using it.
    </asp:Panel>
    <asp:Panel ID="pnlLicenseExpired" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormValidationSummary">
        <asp:Label ID="lblLicenseExpired" runat="server" Text="The trial period has ended or the licence is not valid. An administrator can install a licence on the licence page of the module's admin." />
    </asp:Panel>
    <asp:PlaceHolder ID="plcCalenderControls" runat="server" />
</div>
