<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.VirtualMerchant.VirtualMerchantAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblMerchantId" runat="server" ResourceKey="lblMerchantId" ControlName="txtMerchantId" /></td><td><asp:TextBox ID="txtMerchantId" runat="server" />
<asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtMerchantId" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblUserId" runat="server" ResourceKey="lblUserId" ControlName="txtUserId" /></td><td><asp:TextBox ID="txtUserId" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUserId" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblPin" runat="server" ResourceKey="lblPin" ControlName="txtPin" /></td><td><asp:TextBox ID="txtPin" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPin" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
</table>
