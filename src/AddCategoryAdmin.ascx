<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddCategoryAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="A category groups events; visitors filter the events by it." />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblCategoryName" runat="server" ResourceKey="lblCategoryName" ControlName="txtCategoryName" /></td><td>
    <asp:TextBox ID="txtCategoryName" runat="server" MaxLength="100" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCategoryName" ValidationGroup="category" Display="Dynamic" ErrorMessage="Please enter the category's name" /></td></tr>
<tr><td><dnn:Label ID="lblParentCategory" runat="server" ResourceKey="lblParentCategory" ControlName="ddlParentCategory" /></td><td><asp:DropDownList ID="ddlParentCategory" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventColor" runat="server" ResourceKey="lblEventColor" ControlName="txtColorPicker" /></td><td>
    <ep:ColorPickerControl ID="txtColorPicker" runat="server" /> <asp:Label ID="lblColorHelp" runat="server" Text="The colour of its events in the calendar" /></td></tr>
<tr><td><dnn:Label ID="lblEventFontColor" runat="server" ResourceKey="lblEventFontColor" ControlName="txtEventFontColor" /></td><td>
    <ep:ColorPickerControl ID="txtEventFontColor" runat="server" /> <asp:Label ID="Label21" runat="server" Text="The colour of their text" /></td></tr>
<tr><td><dnn:Label ID="lblDnnRole" runat="server" ResourceKey="lblDnnRole" ControlName="ddlRole" /></td><td><asp:DropDownList ID="ddlRole" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblExcludeFromSearchFilters" runat="server" ResourceKey="lblExcludeFromSearchFilters" ControlName="chkExcludeFromSearchFilters" /></td><td><asp:CheckBox ID="chkExcludeFromSearchFilters" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblIsArchived" runat="server" ResourceKey="lblIsArchived" ControlName="chkIsArchived" /></td><td><asp:CheckBox ID="chkIsArchived" runat="server" /></td></tr>
</table>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnlSave" runat="server" Text="Save" CommandName="lnkSave" OnCommand="lnlSave_Command" ValidationGroup="category" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="lnkCancel" OnCommand="lnlSave_Command" CausesValidation="false" />
</div>
