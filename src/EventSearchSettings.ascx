<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventSearchSettings" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEventsPage" runat="server" ResourceKey="lblEventsPage" ControlName="ddlEventsPage" /></td><td>
<asp:DropDownList ID="ddlEventsPage" runat="server" />
</td></tr>
</table>
