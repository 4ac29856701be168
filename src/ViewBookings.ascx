<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ViewBookings" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Panel ID="pnlViewBookings" runat="server" CssClass="eventPlannerBookings">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" />
    <asp:Label ID="lblLoginError" runat="server" Visible="false" Text="Please sign in to see your bookings." />
    <asp:Panel ID="pnlSearchForBookings" runat="server" CssClass="eventPlannerFilters" DefaultButton="lnkSearch">
        <table class="eventPlannerSettings">
            <tr><td><asp:Label ID="Label1" runat="server" AssociatedControlID="ddlCategory" Text="Category" /></td>
                <td><asp:DropDownList ID="ddlCategory" runat="server" DataTextField="CategoryName" DataValueField="CategoryId" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" /></td></tr>
            <tr><td><asp:Label ID="Label2" runat="server" AssociatedControlID="ddlEvent" Text="Event" /></td>
                <td><asp:DropDownList ID="ddlEvent" runat="server" DataTextField="EventName" DataValueField="EventId" AutoPostBack="true" OnSelectedIndexChanged="ddlEvent_SelectedIndexChanged" /></td></tr>
            <tr><td><asp:Label ID="Label3" runat="server" AssociatedControlID="ddlBookingStatus" Text="Booking status" /></td>
                <td><asp:DropDownList ID="ddlBookingStatus" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Label4" runat="server" AssociatedControlID="txtBookingId" Text="Booking number" /></td>
                <td><asp:TextBox ID="txtBookingId" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Label5" runat="server" AssociatedControlID="txtCustomerSurname" Text="Customer name" /></td>
                <td><asp:TextBox ID="txtCustomerSurname" runat="server" CssClass="eventPlannerBookingName" /></td></tr>
            <tr><td>Event dates from</td>
                <td><ep:DatePickerControl ID="calStartDate" runat="server" /> to <ep:DatePickerControl ID="calEndDate" runat="server" /></td></tr>
        </table>
        <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkCancel_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Search" />
        <asp:LinkButton ID="lnkExport" runat="server" OnCommand="lnkCancel_Command" CommandName="export" CssClass="eventPlannerStandardButton" Text="Export to CSV" />
        <asp:LinkButton ID="lnkPreview" runat="server" OnCommand="lnkCancel_Command" CommandName="preview" CssClass="eventPlannerStandardButton" Text="Preview CSV" />
    </asp:Panel>
    <asp:DataGrid ID="grdBookings" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
        OnItemDataBound="grdBookings_ItemDataBound" OnItemCommand="grdBookings_ItemCommand" OnPageIndexChanged="grdBookings_PageIndexChanged">
        <HeaderStyle CssClass="dnnGridHeader" />
        <PagerStyle Mode="NumericPages" />
        <Columns>
            <asp:TemplateColumn HeaderText="No.">
                <ItemTemplate><%# Eval("BookingId") %><asp:HiddenField ID="bookingIdHidden" runat="server" Value='<%# Eval("BookingId") %>' /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Event">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Event.EventName")) %><br />
                    <asp:Label ID="lblEventDateLabel" runat="server" /> - <asp:Label ID="lblEventEndDateLabel" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Customer">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("CustomerNameWithoutTitle")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="DateBookingMade" HeaderText="Booked on" DataFormatString="{0:d}" />
            <asp:TemplateColumn HeaderText="Places">
                <ItemTemplate><asp:Label ID="lblNoTickets" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Total">
                <ItemTemplate><asp:Label ID="lblBookingCost" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Status">
                <ItemTemplate><asp:Label ID="lblStatusLabel" runat="server" />
                    <asp:RadioButtonList ID="rdBookingStatus" runat="server" Visible="false" RepeatDirection="Horizontal" RepeatLayout="Flow" /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn>
                <ItemTemplate><ep:DropdownMenuControl ID="adminDropDownMenu" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    <asp:Label ID="lblBookingTotal" runat="server" Text="Total of the bookings:" />
    <asp:Label ID="lblBookingTotalPrice" runat="server" CssClass="eventPlannerBookingTotal" />
    <div class="eventPlannerBookingStatusUpdate">
        <asp:CheckBox ID="chkEmailCustomersNewStatus" runat="server" Text="Email the customers their new status" />
        <asp:LinkButton ID="lnkUpdateStatus" runat="server" OnCommand="lnkCancel_Command" CommandName="update" CssClass="eventPlannerStandardButton" Text="Update the statuses" />
    </div>
</asp:Panel>
<asp:Panel ID="pnlPreviewCSVDownload" runat="server" Visible="false" CssClass="eventPlannerCsvPreview">
    <asp:LinkButton ID="LinkButton1" runat="server" OnCommand="lnkCancel_Command" CommandName="export" CssClass="eventPlannerStandardButton" Text="Export to CSV" />
    <asp:LinkButton ID="LinkButton2" runat="server" OnCommand="lnkCancel_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Back to the bookings" />
    <asp:Literal ID="litCSVData" runat="server" />
</asp:Panel>
<script type="text/javascript">
    // Suggests the names of the module's bookers as a manager types in the customer name box.
    jQuery(function ($) {
        var box = $('#<%= txtCustomerSurname.ClientID %>');
        if (box.length && $.fn.autocomplete && <%= HasManageBookingsRole().ToString().ToLower() %>)
            box.autocomplete({ minLength: 1, source: function (request, response) {
                $.getJSON('<%= HttpHandlerPath %>', { action: 'admin_search_by_booking_name', portalId: <%= PortalId %>, moduleId: <%= ModuleId %>,
                    tabModuleId: <%= TabModuleId %>, username: request.term }, function (users) { response($.map(users, function (u) { return u.Username; })); });
            } });
    });
</script>
