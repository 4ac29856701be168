namespace EventPlannerModule
{

    public partial class AttractionsWidgetSettings
    {

        protected global::System.Web.UI.UserControl lblEventsPage;

        protected global::System.Web.UI.WebControls.DropDownList ddlEventsPage;

        protected global::System.Web.UI.UserControl lblWidgetTemplate;

        protected global::System.Web.UI.WebControls.DropDownList ddlWidgetTemplate;

        protected global::System.Web.UI.UserControl lblWidgetEventDetailsTemplate;

        protected global::System.Web.UI.WebControls.DropDownList ddlEventDetailsTemplate;

        protected global::System.Web.UI.UserControl lblEventCategory;

        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;

        protected global::System.Web.UI.UserControl lblRandomOrder;

        protected global::System.Web.UI.WebControls.CheckBox chkRandomOrder;

        protected global::System.Web.UI.WebControls.Label lblSaveFirstTwo;
    }
}
