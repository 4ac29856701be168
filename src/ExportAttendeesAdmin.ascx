<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ExportAttendeesAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerCheckIn">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Tick the attendees as they arrive, and export who attended or did not." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblStartDate" runat="server" ResourceKey="lblStartDate" ControlName="calStartDate" /></td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" />
                <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter a start date." /></td></tr>
        <tr><td><dnn:Label ID="lblEndDate" runat="server" ResourceKey="lblEndDate" ControlName="calEndDate" /></td>
            <td><ep:DatePickerControl ID="calEndDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter an end date." />
                <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CssClass="eventPlannerStandardButton" Text="Find events" /></td></tr>
        <tr id="pnlEvents" runat="server"><td><dnn:Label ID="lblEvent" runat="server" ResourceKey="lblEvent" ControlName="ddlEvents" /></td>
            <td><asp:DropDownList ID="ddlEvents" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEvents_SelectedIndexChanged" /></td></tr>
        <tr id="pnlExport" runat="server"><td><dnn:Label ID="lblUsersToExport" runat="server" ResourceKey="lblUsersToExport" ControlName="ddlExport" /></td>
            <td><asp:DropDownList ID="ddlExport" runat="server" />
                <asp:LinkButton ID="lnkExport" runat="server" OnCommand="lnkExport_Command" CssClass="eventPlannerStandardButton" Text="Export to CSV" /></td></tr>
        <tr id="pnlNoEvents" runat="server"><td colspan="2"><asp:Label ID="lblError" runat="server" Text="No bookings for events in these dates." /></td></tr>
    </table>
    <asp:DataGrid ID="grdAttendees" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemDataBound="grdAttendees_ItemDataBound">
        <HeaderStyle CssClass="dnnGridHeader" />
        <Columns>
            <asp:BoundColumn DataField="bookingId" HeaderText="Booking" />
            <asp:TemplateColumn HeaderText="Attendee">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Address.FirstName") + " " + Eval("Address.Surname")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Email"><ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Address.EmailAddress")) %></ItemTemplate></asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Attended">
                <ItemTemplate><asp:CheckBox ID="chkAttendedEvent" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
</div>
<script type="text/javascript">
    // Checks an attendee in (or out) as the box is ticked: the box's second class is the attendee's address id.
    jQuery(function ($) {
        $('.chkAttendedEvent input, input.chkAttendedEvent').on('change', function () {
            var box = $(this), classes = (box.hasClass('chkAttendedEvent') ? box : box.parent()).attr('class').split(' ');
            $.post('<%= HttpHandlerPath %>', { action: 'admin_attendee_attended_event', portalId: <%= PortalId %>, moduleId: <%= ModuleId %>,
                tabModuleId: <%= TabModuleId %>, addressId: classes[1], attended: box.is(':checked') });
        });
    });
</script>
