<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PayPalStandard.PayPalStandardAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblBusinessAccount" runat="server" ResourceKey="lblBusinessAccount" ControlName="txtBusinessAccount" /></td><td><asp:TextBox ID="txtBusinessAccount" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
