<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.Stripe.StripeAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblApiKey" runat="server" ResourceKey="lblApiKey" ControlName="txtApiKey" /></td><td><asp:TextBox ID="txtApiKey" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSecretKey" runat="server" ResourceKey="lblSecretKey" ControlName="txtSecretKey" /></td><td><asp:TextBox ID="txtSecretKey" runat="server" /></td></tr>
</table>
