<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminBulkRegistration" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerBulkRegistration">
    <p class="eventPlannerHelp">Book the people of a CSV file onto an event: each gets one place, unpaid, and a confirmation email.</p>
    <table class="eventPlannerSettings">
        <tr><td>Events from</td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter a start date." /></td></tr>
        <tr><td>to</td>
            <td><ep:DatePickerControl ID="calEndDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter an end date." />
                <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Find events" /></td></tr>
        <tr><td>Event</td>
            <td><asp:DropDownList ID="ddlSelectEvent" runat="server" DataTextField="EventNameAndDateFormatted" />
                <asp:Label ID="lblNoEvents" runat="server" Text="No events in these dates." /></td></tr>
        <tr><td>CSV file</td>
            <td><asp:FileUpload ID="fileUpload" runat="server" />
                <asp:LinkButton ID="lnkUpload" runat="server" OnCommand="lnkUpload_Command" CommandName="import" CssClass="eventPlannerStandardButton" Text="Register the people" />
                <asp:HyperLink ID="hypShowHelp" runat="server" NavigateUrl="javascript:jQuery('#bulkRegistrationHelp').toggle();" Text="File format" /></td></tr>
    </table>
    <div id="bulkRegistrationHelp" style="display: none" class="eventPlannerHelp">
        A first line of headers, then one person a line. Required: firstname, lastname, email. Also read: title, companyname, address1,
        address2, city, region, country, zipcode, telephone, mobile, faxnumber.
    </div>
    <asp:Panel ID="pnlResult" runat="server" Visible="false" />
</div>
