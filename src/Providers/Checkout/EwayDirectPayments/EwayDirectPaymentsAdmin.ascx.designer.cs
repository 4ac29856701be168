namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    public partial class EwayDirectPaymentsAdmin
    {
        protected global::System.Web.UI.UserControl lblEwayInstallationId;

        protected global::System.Web.UI.WebControls.TextBox txtInstallationId;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
