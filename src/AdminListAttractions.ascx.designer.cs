namespace EventPlannerModule
{
    public partial class AdminListAttractions
    {
        protected global::System.Web.UI.WebControls.DataGrid grdAttractions;
    }
}
