namespace EventPlannerModule
{
    public partial class AdminListEvents
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;

        protected global::System.Web.UI.WebControls.TextBox txtQuickFind;

        protected global::System.Web.UI.WebControls.Label lblNoEvents;

        protected global::System.Web.UI.WebControls.TextBox txtEventName;

        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;

        protected global::System.Web.UI.WebControls.DropDownList ddlSortOrder;

        protected global::System.Web.UI.WebControls.CheckBox chkDisplayArchived;

        protected global::System.Web.UI.WebControls.CheckBox chkRequiresModeration;

        protected global::System.Web.UI.WebControls.DataGrid grdEvents;
    }
}
