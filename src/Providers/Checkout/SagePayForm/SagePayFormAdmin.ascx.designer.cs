namespace EventPlannerModule.Providers.Checkout.SagePayForm
{
    public partial class SagePayFormAdmin
    {
        protected global::System.Web.UI.UserControl lblVendor;

        protected global::System.Web.UI.WebControls.TextBox txtVendor;

        protected global::System.Web.UI.UserControl lblEncryptionPassword;

        protected global::System.Web.UI.WebControls.TextBox txtEncryptionPassword;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator valEncryptionPassword;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
