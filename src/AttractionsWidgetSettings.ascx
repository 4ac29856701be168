<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AttractionsWidgetSettings" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEventsPage" runat="server" ResourceKey="lblEventsPage" ControlName="ddlEventsPage" /></td><td>
<asp:DropDownList ID="ddlEventsPage" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblWidgetTemplate" runat="server" ResourceKey="lblWidgetTemplate" ControlName="ddlWidgetTemplate" /></td><td>
<asp:DropDownList ID="ddlWidgetTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblWidgetEventDetailsTemplate" runat="server" ResourceKey="lblWidgetEventDetailsTemplate" ControlName="ddlEventDetailsTemplate" /></td><td>
<asp:DropDownList ID="ddlEventDetailsTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventCategory" runat="server" ResourceKey="lblEventCategory" ControlName="ddlCategory" /></td><td>
<asp:DropDownList ID="ddlCategory" runat="server" />
<asp:Label ID="lblSaveFirstTwo" runat="server" Visible="false" Text="Save the events page first to choose from its categories." />
</td></tr>
<tr><td><dnn:Label ID="lblRandomOrder" runat="server" ResourceKey="lblRandomOrder" ControlName="chkRandomOrder" /></td><td>
<asp:CheckBox ID="chkRandomOrder" runat="server" />
</td></tr>
</table>
