<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.DirectOneHostedPayment.DirectOneHostedPaymentAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblVendorName" runat="server" ResourceKey="lblVendorName" ControlName="txtVendorName" /></td><td><asp:TextBox ID="txtVendorName" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
