<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.EwayDirectPayments.EwayDirectPaymentsAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEwayInstallationId" runat="server" ResourceKey="lblEwayInstallationId" ControlName="txtInstallationId" /></td><td><asp:TextBox ID="txtInstallationId" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
