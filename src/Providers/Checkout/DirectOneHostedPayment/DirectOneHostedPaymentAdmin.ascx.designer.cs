namespace EventPlannerModule.Providers.Checkout.DirectOneHostedPayment
{
    public partial class DirectOneHostedPaymentAdmin
    {
        protected global::System.Web.UI.UserControl lblVendorName;

        protected global::System.Web.UI.WebControls.TextBox txtVendorName;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
