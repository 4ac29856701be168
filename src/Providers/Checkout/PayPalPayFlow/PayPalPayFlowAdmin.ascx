<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PayPalPayFlow.PayPalPayFlowAdmin" %>
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblUsername" runat="server" ResourceKey="lblUsername" ControlName="txtUsername" /></td><td><asp:TextBox ID="txtUsername" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtUsername" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblVendor" runat="server" ResourceKey="lblVendor" ControlName="txtVendor" /></td><td><asp:TextBox ID="txtVendor" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtVendor" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblPartner" runat="server" ResourceKey="lblPartner" ControlName="txtPartner" /></td><td><asp:TextBox ID="txtPartner" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPartner" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblPassword" runat="server" ResourceKey="lblPassword" ControlName="txtPassword" /></td><td><asp:TextBox ID="txtPassword" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtPassword" Display="Dynamic" ErrorMessage="Required" /></td></tr>
</table>
