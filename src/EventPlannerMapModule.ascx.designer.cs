namespace EventPlannerModule
{
    public partial class EventPlannerMapModule
    {
        protected AjaxCommonMethods AjaxCommonMethods;
        protected global::System.Web.UI.WebControls.Panel pnlErrorMessage;
        protected global::System.Web.UI.WebControls.Panel pnlMapDetails;
        protected global::System.Web.UI.WebControls.Label lblEventLocationTitle;
    }
}
