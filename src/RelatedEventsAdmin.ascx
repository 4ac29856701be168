<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.RelatedEventsAdmin" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Related events are listed on the event's page. Find events by name, tick them and add them; tick related events and remove them." />
<table class="eventPlannerForm"><tr><td><dnn:Label ID="lblEventName" runat="server" ResourceKey="lblEventName" ControlName="txtEventName" /></td><td>
    <asp:TextBox ID="txtEventName" runat="server" />
    <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtEventName" ValidationGroup="search" Display="Dynamic" ErrorMessage="Please enter a name to search for" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Search" CommandName="search" OnCommand="lnkAddRelated_Command" ValidationGroup="search" /></td></tr></table>
<asp:Label ID="lblSearchResults" runat="server" Text="Events found:" />
<asp:DataGrid ID="grdSearchEvents" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" OnItemDataBound="grdSearchEvents_ItemDataBound">
    <Columns>
        <asp:TemplateColumn><ItemTemplate><asp:CheckBox ID="chkAssign" runat="server" CssClass='<%# Eval("EventId") %>' /></ItemTemplate></asp:TemplateColumn>
        <asp:BoundColumn DataField="EventName" HeaderText="Event" />
        <asp:TemplateColumn HeaderText="Starts"><ItemTemplate><asp:Label ID="lblEventStartDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Ends"><ItemTemplate><asp:Label ID="lblEventEndDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
<asp:LinkButton ID="lnkAddRelated" runat="server" Text="Add the ticked events" CommandName="add" OnCommand="lnkAddRelated_Command" CausesValidation="false" />
<asp:Label ID="lblRelatedProducts" runat="server" Text="Related events:" />
<asp:DataGrid ID="gvRelatedProducts" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" OnItemDataBound="gvRelatedProducts_ItemDataBound">
    <Columns>
        <asp:TemplateColumn><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("RelatedEventId") %>' /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Event"><ItemTemplate><%# Eval("RelatedEventObject.EventName") %></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Starts"><ItemTemplate><asp:Label ID="lblEventStartDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Ends"><ItemTemplate><asp:Label ID="lblEventEndDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
<asp:LinkButton ID="lnkDelete" runat="server" Text="Remove the ticked events" CommandName="delete" OnCommand="lnkAddRelated_Command" CausesValidation="false" />
