namespace EventPlannerModule
{
    public partial class EventWidgetControl
    {
        protected AjaxCommonMethods AjaxCommonMethods;

        protected global::System.Web.UI.WebControls.Panel pnlWidgetBoundary;

        protected global::System.Web.UI.WebControls.Panel pnlErrorMessage;

        protected global::System.Web.UI.WebControls.Panel pnlFilter;

        protected global::System.Web.UI.WebControls.DropDownList ddlLocation;

        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;

        protected global::System.Web.UI.WebControls.PlaceHolder phEventDetails;

        protected global::System.Web.UI.WebControls.Panel pnlNoEvents;

        protected global::System.Web.UI.WebControls.Label lblNoEvents;
    }
}
