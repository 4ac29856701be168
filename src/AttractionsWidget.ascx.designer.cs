namespace EventPlannerModule
{

    public partial class AttractionsWidget
    {

        protected global::System.Web.UI.WebControls.Panel pnlErrorMessage;

        protected global::System.Web.UI.WebControls.PlaceHolder phContent;
    }
}
