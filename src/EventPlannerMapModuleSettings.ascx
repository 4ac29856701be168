<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventPlannerMapModuleSettings" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEventsPage" runat="server" ResourceKey="lblEventsPage" ControlName="ddlEventsPage" /></td><td>
<asp:DropDownList ID="ddlEventsPage" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblMapTemplate" runat="server" ResourceKey="lblMapTemplate" ControlName="ddlMapTemplate" /></td><td>
<asp:DropDownList ID="ddlMapTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="plMapHeight" runat="server" ResourceKey="plMapHeight" ControlName="txtMapHeight" /></td><td>
<asp:TextBox ID="txtMapHeight" runat="server" Columns="5" /> <asp:Label ID="lblPx" runat="server" Text="px" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtMapHeight" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="plMapDisplay" runat="server" ResourceKey="plMapDisplay" ControlName="ddlDisplayType" /></td><td>
<asp:DropDownList ID="ddlDisplayType" runat="server">
    <asp:ListItem Text="Road Map" /><asp:ListItem Text="Satellite View" /><asp:ListItem Text="Hybred View" /><asp:ListItem Text="Terrain View" />
</asp:DropDownList>
</td></tr>
<tr><td><dnn:Label ID="plMapZoom" runat="server" ResourceKey="plMapZoom" ControlName="dlInitialZoom" /></td><td>
<asp:DropDownList ID="dlInitialZoom" runat="server">
    <asp:ListItem Text="1" /><asp:ListItem Text="2" /><asp:ListItem Text="3" /><asp:ListItem Text="4" /><asp:ListItem Text="5" /><asp:ListItem Text="6" /><asp:ListItem Text="7" />
    <asp:ListItem Text="8" /><asp:ListItem Text="9" /><asp:ListItem Text="10" /><asp:ListItem Text="11" /><asp:ListItem Text="12" Selected="True" /><asp:ListItem Text="13" />
    <asp:ListItem Text="14" /><asp:ListItem Text="15" /><asp:ListItem Text="16" /><asp:ListItem Text="17" /><asp:ListItem Text="18" /><asp:ListItem Text="19" /><asp:ListItem Text="20" />
</asp:DropDownList>
</td></tr>
<tr><td><dnn:Label ID="lblHideLocationsSideBar" runat="server" ResourceKey="lblHideLocationsSideBar" ControlName="chkHideLocationSideBar" /></td><td>
<asp:CheckBox ID="chkHideLocationSideBar" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblCenterMapOnUsersLocation" runat="server" ResourceKey="lblCenterMapOnUsersLocation" ControlName="chkCenterMapOnUsersLocation" /></td><td>
<asp:CheckBox ID="chkCenterMapOnUsersLocation" runat="server" />
</td></tr>
</table>
