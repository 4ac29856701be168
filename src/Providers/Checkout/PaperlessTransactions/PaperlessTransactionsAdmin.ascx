<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PaperlessTransactions.PaperlessTransactionsAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblTerminalKey" runat="server" ResourceKey="lblTerminalKey" ControlName="txtTerminalKey" /></td><td><asp:TextBox ID="txtTerminalKey" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
