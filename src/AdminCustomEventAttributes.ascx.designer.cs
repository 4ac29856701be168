namespace EventPlannerModule
{
    public partial class AdminCustomEventAttributes
    {
        protected global::System.Web.UI.UserControl lblAttributeName;
        protected global::System.Web.UI.WebControls.TextBox txtAttributeName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfCategory;
        protected global::System.Web.UI.UserControl lblIsMandatory;
        protected global::System.Web.UI.WebControls.CheckBox chkIsMandatory;
        protected global::System.Web.UI.UserControl lblSupportsFiltering;
        protected global::System.Web.UI.WebControls.CheckBox chkSupportsFiltering;
        protected global::System.Web.UI.UserControl lblSortOrder;
        protected global::System.Web.UI.WebControls.TextBox txtSortOrder;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.LinkButton lnlSave;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlValues;
        protected global::System.Web.UI.UserControl lblAttributeValues;
        protected global::System.Web.UI.WebControls.Repeater rpAttributeValues;
        protected global::System.Web.UI.WebControls.DataGrid grdAttributes;
    }
}
