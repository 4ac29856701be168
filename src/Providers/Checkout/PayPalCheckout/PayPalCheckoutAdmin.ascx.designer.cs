namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    public partial class PayPalCheckoutAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.UserControl lblUseSandbox;
        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
        protected global::System.Web.UI.UserControl lblClientId;
        protected global::System.Web.UI.WebControls.TextBox txtClientId;
        protected global::System.Web.UI.UserControl lblClientSecret;
        protected global::System.Web.UI.WebControls.TextBox txtClientSecret;
        protected global::System.Web.UI.WebControls.Label lblClientSecretSaved;
        protected global::System.Web.UI.UserControl lblWebhook;
        protected global::System.Web.UI.WebControls.Label lblWebhookInfo;
        protected global::System.Web.UI.WebControls.LinkButton btnRegisterWebhook;
        protected global::System.Web.UI.WebControls.Label lblWebhookHelp;
        protected global::System.Web.UI.UserControl lblLocale;
        protected global::System.Web.UI.WebControls.TextBox txtLocale;
        protected global::System.Web.UI.WebControls.Label lblLocaleHelp;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valLocale;
        protected global::System.Web.UI.UserControl lblBrandName;
        protected global::System.Web.UI.WebControls.TextBox txtBrandName;
        protected global::System.Web.UI.WebControls.Label lblBrandNameHelp;
        protected global::System.Web.UI.UserControl lblPreferGuestCheckout;
        protected global::System.Web.UI.WebControls.CheckBox chkPreferGuestCheckout;
        protected global::System.Web.UI.WebControls.Label lblPreferGuestCheckoutHelp;
        protected global::System.Web.UI.UserControl lblPrefillPayerEmail;
        protected global::System.Web.UI.WebControls.CheckBox chkPrefillPayerEmail;
        protected global::System.Web.UI.WebControls.Label lblPrefillPayerEmailHelp;
        protected global::System.Web.UI.UserControl lblReturnSuccessUrl;
        protected global::System.Web.UI.WebControls.TextBox txtReturnSuccessUrl;
        protected global::System.Web.UI.WebControls.Label lblReturnSuccessUrlHelp;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valReturnSuccessUrl;
    }
}
