<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Providers.Checkout.PayPalCheckout.PayPalCheckoutAdmin" %>
<asp:Label ID="lblStatus" runat="server" Visible="false" />
<table class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblUseSandbox" runat="server" ResourceKey="lblUseSandbox" ControlName="chkUseSandbox" /></td><td><asp:CheckBox ID="chkUseSandbox" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblClientId" runat="server" ResourceKey="lblClientId" ControlName="txtClientId" /></td><td><asp:TextBox ID="txtClientId" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblClientSecret" runat="server" ResourceKey="lblClientSecret" ControlName="txtClientSecret" /></td><td><asp:TextBox ID="txtClientSecret" runat="server" TextMode="Password" />
<asp:Label ID="lblClientSecretSaved" runat="server" Text="A secret is saved; leave the box empty to keep it." /></td></tr>
<tr><td><dnn:Label ID="lblWebhook" runat="server" ResourceKey="lblWebhook" ControlName="lblWebhookInfo" /></td><td><asp:Label ID="lblWebhookInfo" runat="server" />
<asp:LinkButton ID="btnRegisterWebhook" runat="server" Text="Register the webhook" OnClick="btnRegisterWebhook_Click" CausesValidation="false" CssClass="eventPlannerStandardButton" />
<asp:Label ID="lblWebhookHelp" runat="server" CssClass="eventPlannerHelp" Text="PayPal tells the site of payments through a webhook; it is registered when the settings are saved on a public https address." /></td></tr>
<tr><td><dnn:Label ID="lblLocale" runat="server" ResourceKey="lblLocale" ControlName="txtLocale" /></td><td><asp:TextBox ID="txtLocale" runat="server" />
<asp:RegularExpressionValidator ID="valLocale" runat="server" ControlToValidate="txtLocale" Display="Dynamic" ValidationExpression="^[a-z]{2}(-[A-Z]{2})?$" ErrorMessage="A language code such as en-US" />
<asp:Label ID="lblLocaleHelp" runat="server" CssClass="eventPlannerHelp" Text="The language of PayPal's pages, e.g. en-US; empty for the buyer's own." /></td></tr>
<tr><td><dnn:Label ID="lblBrandName" runat="server" ResourceKey="lblBrandName" ControlName="txtBrandName" /></td><td><asp:TextBox ID="txtBrandName" runat="server" MaxLength="127" />
<asp:Label ID="lblBrandNameHelp" runat="server" CssClass="eventPlannerHelp" Text="The name PayPal shows the buyer; empty for the site's name." /></td></tr>
<tr><td><dnn:Label ID="lblPreferGuestCheckout" runat="server" ResourceKey="lblPreferGuestCheckout" ControlName="chkPreferGuestCheckout" /></td><td><asp:CheckBox ID="chkPreferGuestCheckout" runat="server" />
<asp:Label ID="lblPreferGuestCheckoutHelp" runat="server" CssClass="eventPlannerHelp" Text="Open PayPal on the card form rather than the PayPal sign-in." /></td></tr>
<tr><td><dnn:Label ID="lblPrefillPayerEmail" runat="server" ResourceKey="lblPrefillPayerEmail" ControlName="chkPrefillPayerEmail" /></td><td><asp:CheckBox ID="chkPrefillPayerEmail" runat="server" />
<asp:Label ID="lblPrefillPayerEmailHelp" runat="server" CssClass="eventPlannerHelp" Text="Give PayPal the booker's email address." /></td></tr>
<tr><td><dnn:Label ID="lblReturnSuccessUrl" runat="server" ResourceKey="lblReturnSuccessUrl" ControlName="txtReturnSuccessUrl" /></td><td><asp:TextBox ID="txtReturnSuccessUrl" runat="server" />
<asp:RegularExpressionValidator ID="valReturnSuccessUrl" runat="server" ControlToValidate="txtReturnSuccessUrl" Display="Dynamic" ValidationExpression="^https?://\S+$" ErrorMessage="A full address, http:// or https://" />
<asp:Label ID="lblReturnSuccessUrlHelp" runat="server" CssClass="eventPlannerHelp" Text="Where the buyer goes after paying; empty to stay on the booking page." /></td></tr>
</table>
