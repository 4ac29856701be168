<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.SagePayForm.SagePayFormAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblVendor" runat="server" ResourceKey="lblVendor" ControlName="txtVendor" /></td><td><asp:TextBox ID="txtVendor" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEncryptionPassword" runat="server" ResourceKey="lblEncryptionPassword" ControlName="txtEncryptionPassword" /></td><td><asp:TextBox ID="txtEncryptionPassword" runat="server" />
<asp:RegularExpressionValidator ID="valEncryptionPassword" runat="server" ControlToValidate="txtEncryptionPassword" Display="Dynamic" ValidationExpression="^\s*\S{16}\s*$" ErrorMessage="The encryption password has 16 characters" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
