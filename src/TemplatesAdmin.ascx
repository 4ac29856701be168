<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.TemplatesAdmin" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="The templates that lay out the module's pages and mails. Changes apply to every site using the module." />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblFileType" runat="server" ResourceKey="lblFileType" ControlName="ddlFileType" /></td><td>
    <asp:DropDownList ID="ddlFileType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlFileType_SelectedIndexChanged">
        <asp:ListItem Text="Page layouts" Value="Layout" />
        <asp:ListItem Text="E-mails" Value="Emails" />
        <asp:ListItem Text="Razor scripts" Value="Scripts" />
    </asp:DropDownList></td></tr>
<tr><td><dnn:Label ID="lblSelectTemplate" runat="server" ResourceKey="lblSelectTemplate" ControlName="ddlTemplates" /></td><td>
    <asp:DropDownList ID="ddlTemplates" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlTemplates_SelectedIndexChanged" /></td></tr>
</table>
<asp:TextBox ID="txtTemplateContent" runat="server" TextMode="MultiLine" Rows="25" Width="100%" />
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnkSave" runat="server" Text="Save" CommandName="save" OnCommand="lnkSave_Command" />
    <asp:Label ID="lblResult" runat="server" />
</div>
