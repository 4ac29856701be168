<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventWidgetControlSettings" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEventsPage" runat="server" ResourceKey="lblEventsPage" ControlName="ddlEventsPage" /></td><td>
<asp:DropDownList ID="ddlEventsPage" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDisplayMode" runat="server" ResourceKey="lblDisplayMode" ControlName="rdStandard" /></td><td>
<asp:RadioButton ID="rdStandard" runat="server" GroupName="DisplayMode" Text="List" />
<asp:RadioButton ID="rdCarousel" runat="server" GroupName="DisplayMode" Text="Carousel" />
<asp:RadioButton ID="rdCalendar" runat="server" GroupName="DisplayMode" Text="Mini calendar" />
</td></tr>
<tr><td><dnn:Label ID="lblWidgetTemplate" runat="server" ResourceKey="lblWidgetTemplate" ControlName="ddlWidgetTemplate" /></td><td>
<asp:DropDownList ID="ddlWidgetTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblWidgetEventDetailsTemplate" runat="server" ResourceKey="lblWidgetEventDetailsTemplate" ControlName="ddlEventDetailsTemplate" /></td><td>
<asp:DropDownList ID="ddlEventDetailsTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventsToShow" runat="server" ResourceKey="lblEventsToShow" ControlName="ddlEventsToShow" /></td><td>
<asp:DropDownList ID="ddlEventsToShow" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventLocation" runat="server" ResourceKey="lblEventLocation" ControlName="ddlLocation" /></td><td>
<asp:DropDownList ID="ddlLocation" runat="server" />
<asp:Label ID="lblSaveFirstThree" runat="server" Visible="false" Text="Save the events page first to choose from its locations." />
</td></tr>
<tr><td><dnn:Label ID="lblEventCategory" runat="server" ResourceKey="lblEventCategory" ControlName="chkCategories" /></td><td>
<asp:CheckBoxList ID="chkCategories" runat="server" RepeatLayout="Flow" />
<asp:Label ID="lblSaveFirstFour" runat="server" Visible="false" Text="Save the events page first to choose from its categories." />
</td></tr>
<asp:Repeater ID="rpCustomEntities" runat="server" OnItemDataBound="rpCustomEntities_ItemDataBound">
    <ItemTemplate>
        <tr><td><%# Eval("EntityName") %></td><td>
        <asp:CheckBoxList ID="chkEntityValues" runat="server" RepeatLayout="Flow" DataTextField="EntityValue" DataValueField="Id" />
        </td></tr>
    </ItemTemplate>
</asp:Repeater>
<tr><td></td><td><asp:Label ID="lblSaveFirstTwo" runat="server" Visible="false" Text="Save the events page first to choose from its custom values." /></td></tr>
<tr><td><dnn:Label ID="lblEvents" runat="server" ResourceKey="lblEvents" ControlName="ddlEvents" /></td><td>
<asp:DropDownList ID="ddlEvents" runat="server" />
<asp:Label ID="lblSaveFirst" runat="server" Visible="false" Text="Save the events page first to choose from its events." />
</td></tr>
<tr><td><dnn:Label ID="lblStartDate" runat="server" ResourceKey="lblStartDate" ControlName="calStartEvent" /></td><td>
<ep:DatePickerControl ID="calStartEvent" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEndDate" runat="server" ResourceKey="lblEndDate" ControlName="calEndEvent" /></td><td>
<ep:DatePickerControl ID="calEndEvent" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblStartWindow" runat="server" ResourceKey="lblStartWindow" ControlName="txtStartWindow" /></td><td>
<asp:TextBox ID="txtStartWindow" runat="server" Columns="4" /> <asp:Label ID="Label29" runat="server" Text="days back" />
</td></tr>
<tr><td><dnn:Label ID="lblEndWindow" runat="server" ResourceKey="lblEndWindow" ControlName="txtEndWindow" /></td><td>
<asp:TextBox ID="txtEndWindow" runat="server" Columns="4" /> <asp:Label ID="Label2" runat="server" Text="days ahead" />
</td></tr>
<tr><td><dnn:Label ID="lblMaxNumberEventsToShow" runat="server" ResourceKey="lblMaxNumberEventsToShow" ControlName="txtMaxNumberToShow" /></td><td>
<asp:TextBox ID="txtMaxNumberToShow" runat="server" Columns="4" />
<asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtMaxNumberToShow" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblPageSize" runat="server" ResourceKey="lblPageSize" ControlName="txtPageSize" /></td><td>
<asp:TextBox ID="txtPageSize" runat="server" Columns="4" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPageSize" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblSortOrder" runat="server" ResourceKey="lblSortOrder" ControlName="ddlSortOrder" /></td><td>
<asp:DropDownList ID="ddlSortOrder" runat="server" />
</td></tr>
</table>
