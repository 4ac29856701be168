<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.SendNotifications" %>
<div class="eventPlannerNotifications">
    <p class="eventPlannerHelp">Email the event's attendees you tick.</p>
    <asp:Panel ID="pnlSearch" runat="server" DefaultButton="lnkSearch">
        Find attendees by email: <asp:TextBox ID="txtEmailAddress" runat="server" />
        <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CausesValidation="false" CssClass="eventPlannerStandardButton" Text="Search" />
    </asp:Panel>
    <asp:Panel ID="pnlNoBookings" runat="server" Visible="false">Nobody has booked this event.</asp:Panel>
    <asp:Panel ID="pnlCanSend" runat="server">
        <asp:DataGrid ID="grdConfirmedAttendees" runat="server" AutoGenerateColumns="false" PageSize="50" CssClass="dnnGrid" GridLines="None"
            OnItemDataBound="grdConfirmedAttendees_ItemDataBound" OnPageIndexChanged="grdAttendees_PageIndexChanged">
            <HeaderStyle CssClass="dnnGridHeader" />
            <PagerStyle Mode="NumericPages" />
            <Columns>
                <asp:TemplateColumn>
                    <ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" CssClass="chkSelect" /></ItemTemplate>
                </asp:TemplateColumn>
                <asp:TemplateColumn HeaderText="Attendee">
                    <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("FirstName") + " " + Eval("Surname")) %></ItemTemplate>
                </asp:TemplateColumn>
                <asp:TemplateColumn HeaderText="Email">
                    <ItemTemplate><asp:Label ID="lblAttendeeEmail" runat="server" Text='<%# Eval("EmailAddress") %>' /></ItemTemplate>
                </asp:TemplateColumn>
                <asp:TemplateColumn HeaderText="Booked for">
                    <ItemTemplate><asp:Label ID="lblEventDate" runat="server" /></ItemTemplate>
                </asp:TemplateColumn>
            </Columns>
        </asp:DataGrid>
        <a href="javascript:jQuery('.eventPlannerNotifications .chkSelect input').prop('checked', true);">Select all</a>
        <table class="eventPlannerSettings">
            <tr><td>Subject</td><td><asp:TextBox ID="txtSubject" runat="server" Columns="60" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtSubject" Display="Dynamic" Text="Please enter a subject." /></td></tr>
            <tr><td>Message</td><td><dnn:TextEditor ID="txtMessage" runat="server" Width="100%" Height="250" /></td></tr>
        </table>
        <asp:LinkButton ID="lnkSendNotifications" runat="server" OnCommand="lnkSendNotifications_Command" CommandName="send" CssClass="eventPlannerStandardButton" Text="Send" />
    </asp:Panel>
    <asp:LinkButton ID="LinkButton1" runat="server" OnCommand="lnkSendNotifications_Command" CommandName="cancel" CausesValidation="false" CssClass="eventPlannerStandardButton" Text="Back to the events" />
    <asp:Panel ID="pnlResult" runat="server" Visible="false" />
</div>
