<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax.PineApplePaymentsTransaxAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblGatewayUserName" runat="server" ResourceKey="lblGatewayUserName" ControlName="txtGatewayUserName" /></td><td><asp:TextBox ID="txtGatewayUserName" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblGatewayPassword" runat="server" ResourceKey="lblGatewayPassword" ControlName="txtGatewayPassword" /></td><td><asp:TextBox ID="txtGatewayPassword" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
