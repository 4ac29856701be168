namespace EventPlannerModule.Providers.Checkout.PaperlessTransactions
{
    public partial class PaperlessTransactionsAdmin
    {
        protected global::System.Web.UI.UserControl lblTerminalKey;

        protected global::System.Web.UI.WebControls.TextBox txtTerminalKey;

        protected global::System.Web.UI.UserControl lblUseSandbox;

        protected global::System.Web.UI.WebControls.CheckBox chkUseSandbox;
    }
}
