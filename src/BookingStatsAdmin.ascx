<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.BookingStatsAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerBookingStats">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="The bookings made in a period: totals, daily averages and the bookings of each day." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblStartDate" runat="server" ResourceKey="lblStartDate" ControlName="calEndDate" /></td>
            <td><ep:DatePickerControl ID="calEndDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter a start date." /></td></tr>
        <tr><td><dnn:Label ID="lblEndDate" runat="server" ResourceKey="lblEndDate" ControlName="calStartDate" /></td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" />
                <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter an end date." />
                <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CssClass="eventPlannerStandardButton" Text="Show" /></td></tr>
    </table>
    <asp:Label ID="lblErrorInvalidDate" runat="server" Visible="false" CssClass="signUpToEventFailInfo" Text="The end date must be at least a day after the start date." />
    <table class="eventPlannerSettings eventPlannerBookingTotals">
        <tr><td><asp:Label ID="Label1" runat="server" Text="Number of bookings" /></td><td><asp:Label ID="lblTotalNumberOfBookings" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Total of the bookings" /></td><td><asp:Label ID="lblTotalBookingAmount" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Bookings a day" /></td><td><asp:Label ID="lblAverageNumberBookingsPerDay" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Sales a day" /></td><td><asp:Label ID="lblAverageSalesPerDay" runat="server" /></td></tr>
    </table>
    <asp:Panel ID="pnlDailySales" runat="server" />
    <asp:Panel ID="pnlDailySalesCounts" runat="server" />
</div>
