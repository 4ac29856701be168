namespace EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit
{
    public partial class HeartLandSecureSubmitAdmin
    {
        protected global::System.Web.UI.UserControl lblSecretApiKey;

        protected global::System.Web.UI.WebControls.TextBox txtSecretApiKey;

        protected global::System.Web.UI.UserControl lblpublicApiKey;

        protected global::System.Web.UI.WebControls.TextBox txtPublicApiKey;

        protected global::System.Web.UI.UserControl lblDeveloperId;

        protected global::System.Web.UI.WebControls.TextBox txtDeveloperId;

        protected global::System.Web.UI.UserControl lblVersionNumber;

        protected global::System.Web.UI.WebControls.TextBox txtVersionNumber;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
