namespace EventPlannerModule.Providers.Checkout.Vanco
{
    public partial class VancoAdmin
    {
        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;

        protected global::System.Web.UI.UserControl lblPCCT;

        protected global::System.Web.UI.WebControls.TextBox txtPct;

        protected global::System.Web.UI.UserControl lblSecretKey;

        protected global::System.Web.UI.WebControls.TextBox txtSecretKey;
    }
}
