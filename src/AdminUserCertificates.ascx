<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminUserCertificates" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerCertificates">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Download an attendee's certificate, or email their certificates to the attendees ticked." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblStartDate" runat="server" ResourceKey="lblStartDate" ControlName="calStartDate" /></td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" />
                <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter a start date." /></td></tr>
        <tr><td><dnn:Label ID="lblEndDate" runat="server" ResourceKey="lblEndDate" ControlName="calEndDate" /></td>
            <td><ep:DatePickerControl ID="calEndDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter an end date." />
                <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Find events" /></td></tr>
        <tr id="pnlEvents" runat="server"><td><dnn:Label ID="lblEvent" runat="server" ResourceKey="lblEvent" ControlName="ddlEvents" /></td>
            <td><asp:DropDownList ID="ddlEvents" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEvents_SelectedIndexChanged" /></td></tr>
        <tr id="pnlNoEvents" runat="server"><td colspan="2"><asp:Label ID="lblError" runat="server" Text="No bookings for events in these dates." /></td></tr>
    </table>
    <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="javascript:jQuery('.eventPlannerCertificates .chkSelect input').prop('checked', true);" Text="Select all" />
    <asp:LinkButton ID="lnkEmail" runat="server" OnCommand="lnkSearch_Command" CommandName="email" CssClass="eventPlannerStandardButton" Text="Email certificates to the selected" />
    <asp:Label ID="lblResult" runat="server" Visible="false" CssClass="signUpToEventSuccessInfo" Text="The certificates were sent." />
    <asp:DataGrid ID="grdConfirmedAttendees" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemCommand="grdConfirmedAttendees_ItemCommand">
        <HeaderStyle CssClass="dnnGridHeader" />
        <Columns>
            <asp:TemplateColumn>
                <ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" CssClass="chkSelect" />
                    <asp:HiddenField ID="bookingId" runat="server" Value='<%# Eval("IdFormatted") %>' /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="bookingId" HeaderText="Booking" />
            <asp:TemplateColumn HeaderText="Attendee">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Address.FirstName") + " " + Eval("Address.Surname")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Email"><ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Address.EmailAddress")) %></ItemTemplate></asp:TemplateColumn>
            <asp:TemplateColumn>
                <ItemTemplate><asp:LinkButton ID="lnkDownload" runat="server" CommandName="download" CommandArgument='<%# Eval("IdFormatted") %>' Text="Certificate (PDF)" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
</div>
