namespace EventPlannerModule.Providers.Checkout.Stripe
{
    public partial class StripeAdmin
    {
        protected global::System.Web.UI.UserControl lblApiKey;

        protected global::System.Web.UI.WebControls.TextBox txtApiKey;

        protected global::System.Web.UI.UserControl lblSecretKey;

        protected global::System.Web.UI.WebControls.TextBox txtSecretKey;
    }
}
