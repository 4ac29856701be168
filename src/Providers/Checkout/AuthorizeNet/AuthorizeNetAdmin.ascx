<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.AuthorizeNet.AuthorizeNetAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblApiLoginId" runat="server" ResourceKey="lblApiLoginId" ControlName="txtApiLoginId" /></td><td><asp:TextBox ID="txtApiLoginId" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblTransactionKey" runat="server" ResourceKey="lblTransactionKey" ControlName="txtTransactionKey" /></td><td><asp:TextBox ID="txtTransactionKey" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblIsTest" runat="server" ResourceKey="lblIsTest" ControlName="chkIsTest" /></td><td><asp:CheckBox ID="chkIsTest" runat="server" /></td></tr>
</table>
