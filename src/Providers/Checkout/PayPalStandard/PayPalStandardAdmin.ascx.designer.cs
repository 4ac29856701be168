namespace EventPlannerModule.Providers.Checkout.PayPalStandard
{
    public partial class PayPalStandardAdmin
    {
        protected global::System.Web.UI.UserControl lblBusinessAccount;

        protected global::System.Web.UI.WebControls.TextBox txtBusinessAccount;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
