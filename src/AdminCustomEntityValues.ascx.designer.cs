namespace EventPlannerModule
{
    public partial class AdminCustomEntityValues
    {
        protected global::System.Web.UI.WebControls.HyperLink hypReturn;
        protected global::System.Web.UI.UserControl lblEntityValue;
        protected global::System.Web.UI.WebControls.TextBox txtEntityValue;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfCategory;
        protected global::System.Web.UI.UserControl lblSortOrder;
        protected global::System.Web.UI.WebControls.TextBox txtSortOrder;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.UserControl lblDefaultSelected;
        protected global::System.Web.UI.WebControls.CheckBox chkDefaultSelected;
        protected global::System.Web.UI.WebControls.LinkButton lnlSave;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.DataGrid grdEntityValue;
    }
}
