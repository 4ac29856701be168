<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminQuickAdd" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerQuickAdd">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Book a person onto an event: the booking costs nothing and is confirmed by email." />
    <h3><asp:Label ID="lblStep1" runat="server" Text="1. Choose the event" /></h3>
    <table class="eventPlannerSettings">
        <tr><td>Events from</td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter a start date." /></td></tr>
        <tr><td>to</td>
            <td><ep:DatePickerControl ID="calEndDate" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter an end date." />
                <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CssClass="eventPlannerStandardButton" Text="Find events" /></td></tr>
        <tr><td>Event</td>
            <td><asp:DropDownList ID="ddlSelectEvent" runat="server" DataTextField="EventNameAndDateFormatted" AutoPostBack="true" OnSelectedIndexChanged="ddlSelectEvent_SelectedIndexChanged" />
                <asp:Label ID="lblNoEvents" runat="server" Text="No events in these dates." /></td></tr>
    </table>
    <h3><asp:Label ID="lblStep2" runat="server" Text="2. A registered user (or none, to book for a guest)" /></h3>
    <input type="hidden" id="userIdHidden" runat="server" class="eventPlannerQuickAddUserId" />
    <asp:TextBox ID="txtUsername" runat="server" CssClass="eventPlannerQuickAddUsername" />
    <asp:LinkButton ID="lnkRegisterUser" runat="server" OnCommand="RegisterUser_Command" CommandName="register" CausesValidation="false" CssClass="eventPlannerStandardButton" Text="Use this user" />
    <asp:LinkButton ID="lnkRemove" runat="server" OnCommand="RegisterUser_Command" CommandName="remove" CausesValidation="false" Visible="false" CssClass="eventPlannerStandardButton" Text="Remove the user" />
    <asp:Panel ID="pnlStep3" runat="server" Visible="false">
        <h3><asp:Label ID="Label1" runat="server" Text="3. The booking" /></h3>
        <asp:Panel ID="pnlRegistration" runat="server" />
        <asp:LinkButton ID="lnkConfirmBooking" runat="server" OnCommand="lnkConfirmBooking_Command" CommandName="register" CssClass="eventPlannerStandardButton" Text="Book" />
    </asp:Panel>
    <asp:Label ID="lblResult" runat="server" CssClass="signUpToEventFailInfo" />
</div>
<script type="text/javascript">
    // Finds the site's users by username as the manager types; choosing one keeps its id for "Use this user".
    jQuery(function ($) {
        var box = $('.eventPlannerQuickAddUsername');
        if (box.length && $.fn.autocomplete && !box.prop('readonly'))
            box.autocomplete({ minLength: 1, source: function (request, response) {
                $.getJSON('<%= HttpHandlerPath %>', { action: 'admin_search_for_user_by_username', portalId: <%= PortalId %>, tabModuleId: <%= TabModuleId %>,
                    username: request.term }, function (users) { response($.map(users, function (u) { return { label: u.Username, value: u.Username, id: u.UserId }; })); });
            }, select: function (e, ui) { $('.eventPlannerQuickAddUserId').val(ui.item.id); } });
    });
</script>
