namespace EventPlannerModule
{
    public partial class ListCategoryAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;

        protected global::System.Web.UI.WebControls.DropDownList ddlEventCategory;

        protected global::System.Web.UI.WebControls.DataGrid grdCategories;
    }
}
