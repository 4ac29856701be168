namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{
    public partial class VirtualMerchantAdmin
    {
        protected global::System.Web.UI.UserControl lblMerchantId;

        protected global::System.Web.UI.WebControls.TextBox txtMerchantId;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator rf;

        protected global::System.Web.UI.UserControl lblUserId;

        protected global::System.Web.UI.WebControls.TextBox txtUserId;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.UserControl lblPin;

        protected global::System.Web.UI.WebControls.TextBox txtPin;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
