<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddEditLocation" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="A location is where events take place; with its latitude and longitude it shows on the map." />
<div class="eventPlannerGeoCode">
    <asp:TextBox ID="txtGeoCodePostCode" runat="server" CssClass="eventPlannerGeoCodeAddress" /> <asp:HyperLink ID="hypSearch" runat="server" NavigateUrl="#" Text="Find the latitude and longitude of this address" />
</div>
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblLocationName" runat="server" ResourceKey="lblLocationName" ControlName="txtLocationName" /></td><td>
    <asp:TextBox ID="txtLocationName" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="rfCategory" runat="server" ControlToValidate="txtLocationName" ValidationGroup="location" Display="Dynamic" ErrorMessage="Please enter the location's name" /></td></tr>
<tr><td><dnn:Label ID="lblParentCategory" runat="server" ResourceKey="lblParentCategory" ControlName="ddlParentLocation" /></td><td><asp:DropDownList ID="ddlParentLocation" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblAddress1" runat="server" ResourceKey="lblAddress1" ControlName="txtAddress1" /></td><td><asp:TextBox ID="txtAddress1" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblAddress2" runat="server" ResourceKey="lblAddress2" ControlName="txtAddress2" /></td><td><asp:TextBox ID="txtAddress2" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblCity" runat="server" ResourceKey="lblCity" ControlName="txtCity" /></td><td><asp:TextBox ID="txtCity" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblPostcode" runat="server" ResourceKey="lblPostcode" ControlName="txtPostcode" /></td><td><asp:TextBox ID="txtPostcode" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblState" runat="server" ResourceKey="lblState" ControlName="txtRegion" /></td><td>
    <asp:DropDownList ID="ddlState" runat="server" CssClass="eventPlannerState" /> <asp:TextBox ID="txtRegion" runat="server" CssClass="eventPlannerRegion" /></td></tr>
<tr><td><dnn:Label ID="lblCountry" runat="server" ResourceKey="lblCountry" ControlName="ddlCountry" /></td><td>
    <asp:DropDownList ID="ddlCountry" runat="server" DataTextField="Text" DataValueField="Value" CssClass="eventPlannerCountry" /></td></tr>
<tr><td><dnn:Label ID="lblLatitude" runat="server" ResourceKey="lblLatitude" ControlName="txtLatitude" /></td><td>
    <asp:TextBox ID="txtLatitude" runat="server" CssClass="eventPlannerLatitude" /> <asp:Label ID="lblMapNotes" runat="server" Text="In decimal degrees, e.g. 51.5074" /></td></tr>
<tr><td><dnn:Label ID="lblLongitude" runat="server" ResourceKey="lblLongitude" ControlName="txtLongitude" /></td><td>
    <asp:TextBox ID="txtLongitude" runat="server" CssClass="eventPlannerLongitude" /> <asp:Label ID="Label1" runat="server" Text="In decimal degrees, e.g. -0.1278" /></td></tr>
<tr><td><dnn:Label ID="lblEventColor" runat="server" ResourceKey="lblEventColor" ControlName="txtColorPicker" /></td><td>
    <ep:ColorPickerControl ID="txtColorPicker" runat="server" /> <asp:Label ID="lblColorHelp" runat="server" Text="The colour of its events in the calendar" /></td></tr>
<tr><td><dnn:Label ID="lblEventFontColor" runat="server" ResourceKey="lblEventFontColor" ControlName="txtEventFontColor" /></td><td>
    <ep:ColorPickerControl ID="txtEventFontColor" runat="server" /> <asp:Label ID="Label21" runat="server" Text="The colour of their text" /></td></tr>
<tr><td><dnn:Label ID="lblExcludeFromSearchFilters" runat="server" ResourceKey="lblExcludeFromSearchFilters" ControlName="chkExcludeFromSearchFilters" /></td><td><asp:CheckBox ID="chkExcludeFromSearchFilters" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblIsArchived" runat="server" ResourceKey="lblIsArchived" ControlName="chkIsArchived" /></td><td><asp:CheckBox ID="chkIsArchived" runat="server" /></td></tr>
</table>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnlSave" runat="server" Text="Save" CommandName="lnkSave" OnCommand="lnlSave_Command" ValidationGroup="location" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="lnkCancel" OnCommand="lnlSave_Command" CausesValidation="false" />
</div>
<script type="text/javascript">
    // the US state list for the United States, a free region otherwise
    jQuery(function ($) {
        function showRegion() {
            var us = $('.eventPlannerCountry option:selected').text() == 'United States';
            $('.eventPlannerState').toggle(us);
            $('.eventPlannerRegion').toggle(!us);
        }
        $('.eventPlannerCountry').change(showRegion);
        showRegion();
    });
</script>
