<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminBackupRestore" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Back up one kind of the module's data as an XML file, and restore such a file into this or another instance of the module." />
<h3>Export</h3>
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblExportDataType" runat="server" ResourceKey="lblExportDataType" ControlName="ddlExportDataType" /></td><td><asp:DropDownList ID="ddlExportDataType" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblFilterLocations" runat="server" ResourceKey="lblFilterLocations" ControlName="ddlFilterLocations" /></td><td><asp:DropDownList ID="ddlFilterLocations" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblFilterCategories" runat="server" ResourceKey="lblFilterCategories" ControlName="ddlCategories" /></td><td><asp:DropDownList ID="ddlCategories" runat="server" /></td></tr>
<tr><td></td><td><asp:LinkButton ID="lnkExport" runat="server" Text="Export" CommandName="export" OnCommand="lnkExport_Command" CssClass="eventPlannerStandardButton" /></td></tr>
</table>
<h3>Import</h3>
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblImportDataType" runat="server" ResourceKey="lblImportDataType" ControlName="ddlImportDataType" /></td><td><asp:DropDownList ID="ddlImportDataType" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblImportFile" runat="server" ResourceKey="lblImportFile" ControlName="fuImportFile" /></td><td><asp:FileUpload ID="fuImportFile" runat="server" /></td></tr>
<tr><td></td><td><asp:LinkButton ID="lnkImport" runat="server" Text="Import" CommandName="import" OnCommand="lnkImport_Command" CssClass="eventPlannerStandardButton" /></td></tr>
</table>
<asp:Panel ID="pnlResult" runat="server" Visible="false" />
