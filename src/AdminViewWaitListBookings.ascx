<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminViewWaitListBookings" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Panel ID="pnlViewBookings" runat="server" CssClass="eventPlannerBookings">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" />
    <asp:Panel ID="pnlSearchForBookings" runat="server" CssClass="eventPlannerFilters" DefaultButton="lnkSearch">
        <table class="eventPlannerSettings">
            <tr><td><asp:Label ID="Label2" runat="server" AssociatedControlID="ddlCategory" Text="Category" /></td>
                <td><asp:DropDownList ID="ddlCategory" runat="server" DataTextField="CategoryName" DataValueField="CategoryId" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" /></td></tr>
            <tr><td><asp:Label ID="Label4" runat="server" AssociatedControlID="ddlEvent" Text="Event" /></td>
                <td><asp:DropDownList ID="ddlEvent" runat="server" DataTextField="EventName" DataValueField="EventId" AutoPostBack="true" OnSelectedIndexChanged="ddlEvent_SelectedIndexChanged" /></td></tr>
            <tr><td><asp:Label ID="Label5" runat="server" AssociatedControlID="txtBookingId" Text="Booking number" /></td>
                <td><asp:TextBox ID="txtBookingId" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Label6" runat="server" AssociatedControlID="txtCustomerSurname" Text="Customer name" /></td>
                <td><asp:TextBox ID="txtCustomerSurname" runat="server" /></td></tr>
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
            <asp:BoundColumn DataField="BookingId" HeaderText="No." />
            <asp:TemplateColumn HeaderText="Event">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Event.EventName")) %><br />
                    <asp:Label ID="lblEventDateLabel" runat="server" /> - <asp:Label ID="lblEventEndDateLabel" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Customer">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("CustomerNameWithoutTitle")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="DateBookingMade" HeaderText="Booked on" DataFormatString="{0:d}" />
            <asp:BoundColumn DataField="NumberOfPlaces" HeaderText="Places" />
            <asp:BoundColumn DataField="GrandTotal" HeaderText="Total" DataFormatString="{0:N2}" />
            <asp:TemplateColumn>
                <ItemTemplate><ep:DropdownMenuControl ID="adminDropDownMenu" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    <asp:Label ID="lblBookingTotal" runat="server" Text="Total of the wait-listed bookings:" />
    <asp:Label ID="lblBookingTotalPrice" runat="server" CssClass="eventPlannerBookingTotal" />
</asp:Panel>
<asp:Panel ID="pnlPreviewCSVDownload" runat="server" Visible="false" CssClass="eventPlannerCsvPreview">
    <asp:LinkButton ID="LinkButton1" runat="server" OnCommand="lnkCancel_Command" CommandName="export" CssClass="eventPlannerStandardButton" Text="Export to CSV" />
    <asp:LinkButton ID="LinkButton2" runat="server" OnCommand="lnkCancel_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Back to the wait list" />
    <asp:Literal ID="litCSVData" runat="server" />
</asp:Panel>
