<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PaymentExpressPxPay.PaymentExpressPxPayAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblPxPayUserId" runat="server" ResourceKey="lblPxPayUserId" ControlName="txtPxPayUserId" /></td><td><asp:TextBox ID="txtPxPayUserId" runat="server" />
<asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtPxPayUserId" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblPxPayKey" runat="server" ResourceKey="lblPxPayKey" ControlName="txtPxPayKey" /></td><td><asp:TextBox ID="txtPxPayKey" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPxPayKey" Display="Dynamic" ErrorMessage="Required" /></td></tr>
</table>
