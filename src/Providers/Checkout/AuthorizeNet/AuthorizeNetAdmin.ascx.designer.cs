namespace EventPlannerModule.Providers.Checkout.AuthorizeNet
{
    public partial class AuthorizeNetAdmin
    {
        protected global::System.Web.UI.UserControl lblApiLoginId;

        protected global::System.Web.UI.WebControls.TextBox txtApiLoginId;

        protected global::System.Web.UI.UserControl lblTransactionKey;

        protected global::System.Web.UI.WebControls.TextBox txtTransactionKey;

        protected global::System.Web.UI.UserControl lblIsTest;

        protected global::System.Web.UI.WebControls.CheckBox chkIsTest;
    }
}
