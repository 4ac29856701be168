namespace EventPlannerModule
{
    public partial class AdminListLocations
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlLocations;

        protected global::System.Web.UI.WebControls.DataGrid grdLocations;
    }
}
