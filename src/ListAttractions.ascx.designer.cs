namespace EventPlannerModule
{
    public partial class ListAttractions
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlBootstrap;

        protected global::System.Web.UI.WebControls.Label lblFilterEvents;

        protected global::System.Web.UI.WebControls.Label lblSearch;

        protected global::System.Web.UI.WebControls.TextBox txtSearch;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCategory;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.DropDownList ddlAttractionCategory;

        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;

        protected global::System.Web.UI.WebControls.HyperLink hypResetSearch;

        protected global::System.Web.UI.WebControls.DataGrid grdAttractions;

        protected global::System.Web.UI.WebControls.Panel pnlNoResults;

        protected global::System.Web.UI.WebControls.Label lblNoResults;
    }
}
