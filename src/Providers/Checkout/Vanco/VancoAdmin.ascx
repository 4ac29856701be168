<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.Vanco.VancoAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblPCCT" runat="server" ResourceKey="lblPCCT" ControlName="txtPct" /></td><td><asp:TextBox ID="txtPct" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSecretKey" runat="server" ResourceKey="lblSecretKey" ControlName="txtSecretKey" /></td><td><asp:TextBox ID="txtSecretKey" runat="server" /></td></tr>
</table>
