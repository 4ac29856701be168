namespace EventPlannerModule
{
    public partial class AdminCustomEventEntities
    {
        protected global::System.Web.UI.UserControl lblEntityName;
        protected global::System.Web.UI.WebControls.TextBox txtEntityName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfCategory;
        protected global::System.Web.UI.UserControl lblSortOrder;
        protected global::System.Web.UI.WebControls.TextBox txtSortOrder;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.LinkButton lnlSave;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.DataGrid grdEntities;
    }
}
