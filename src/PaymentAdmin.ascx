<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.PaymentAdmin" %>
<div class="eventPlannerPayment">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="How bookings are paid: the module's currency, offline payment, and the online gateways." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblModuleCurrency" runat="server" ResourceKey="lblModuleCurrency" ControlName="ddlCurrency" /></td>
            <td><asp:DropDownList ID="ddlCurrency" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblAcceptOfflinePayment" runat="server" ResourceKey="lblAcceptOfflinePayment" ControlName="chkAcceptOffline" /></td>
            <td><asp:CheckBox ID="chkAcceptOffline" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblOfflinePaymentRoles" runat="server" ResourceKey="lblOfflinePaymentRoles" ControlName="chkRoles" /></td>
            <td><asp:CheckBoxList ID="chkRoles" runat="server" RepeatLayout="Flow" /></td></tr>
        <tr><td><dnn:Label ID="lblOnlineSurcharge" runat="server" ResourceKey="lblOnlineSurcharge" ControlName="txtOnlineSurcharge" /></td>
            <td><asp:TextBox ID="txtOnlineSurcharge" runat="server" Columns="6" />
                <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtOnlineSurcharge" Display="Dynamic" ErrorMessage="Required" /></td></tr>
    </table>
    <asp:Label ID="lblColorHelp" runat="server" CssClass="eventPlannerHelp" Text="Choose one card or hosted payment gateway and fill in its account details." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblAcceptAuthorizeNet" runat="server" ResourceKey="lblAcceptAuthorizeNet" ControlName="ddlPaymentGateways" /></td>
            <td><asp:DropDownList ID="ddlPaymentGateways" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPaymentGateways_SelectedIndexChanged" /></td></tr>
    </table>
    <asp:PlaceHolder ID="plcAuthorizeNet" runat="server" />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblAcceptPaypal" runat="server" ResourceKey="lblAcceptPaypal" ControlName="chkAcceptPaypal" /></td>
            <td><asp:CheckBox ID="chkAcceptPaypal" runat="server" AutoPostBack="true" OnCheckedChanged="chkAcceptPaypal_CheckedChanged" /></td></tr>
        <tr id="trPayPalProvider" runat="server"><td><dnn:Label ID="lblPayPalProvider" runat="server" ResourceKey="lblPayPalProvider" ControlName="rblPayPalProvider" /></td>
            <td><asp:RadioButtonList ID="rblPayPalProvider" runat="server" AutoPostBack="true" RepeatLayout="Flow" OnSelectedIndexChanged="rblPayPalProvider_SelectedIndexChanged" />
                <asp:Label ID="lblPayPalStandardRetiring" runat="server" CssClass="eventPlannerHelp" Text="PayPal is retiring Website Payments Standard; PayPal Checkout takes its place." /></td></tr>
    </table>
    <asp:PlaceHolder ID="plcPaypal" runat="server" />
    <asp:LinkButton ID="lnkSave" runat="server" Text="Save" OnCommand="lnkSave_Command" CssClass="eventPlannerStandardButton" />
    <asp:Label ID="lblUpdated" runat="server" />
</div>
