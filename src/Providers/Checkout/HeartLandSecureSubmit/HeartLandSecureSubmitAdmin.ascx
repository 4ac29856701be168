<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit.HeartLandSecureSubmitAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblSecretApiKey" runat="server" ResourceKey="lblSecretApiKey" ControlName="txtSecretApiKey" /></td><td><asp:TextBox ID="txtSecretApiKey" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblpublicApiKey" runat="server" ResourceKey="lblpublicApiKey" ControlName="txtPublicApiKey" /></td><td><asp:TextBox ID="txtPublicApiKey" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblDeveloperId" runat="server" ResourceKey="lblDeveloperId" ControlName="txtDeveloperId" /></td><td><asp:TextBox ID="txtDeveloperId" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblVersionNumber" runat="server" ResourceKey="lblVersionNumber" ControlName="txtVersionNumber" /></td><td><asp:TextBox ID="txtVersionNumber" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
