namespace EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax
{
    public partial class PineApplePaymentsTransaxAdmin
    {
        protected global::System.Web.UI.UserControl lblGatewayUserName;

        protected global::System.Web.UI.WebControls.TextBox txtGatewayUserName;

        protected global::System.Web.UI.UserControl lblGatewayPassword;

        protected global::System.Web.UI.WebControls.TextBox txtGatewayPassword;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
