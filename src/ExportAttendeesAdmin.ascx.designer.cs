namespace EventPlannerModule
{
    public partial class ExportAttendeesAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::System.Web.UI.UserControl lblStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rf;
        protected global::System.Web.UI.UserControl lblEndDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlEvents;
        protected global::System.Web.UI.UserControl lblEvent;
        protected global::System.Web.UI.WebControls.DropDownList ddlEvents;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlExport;
        protected global::System.Web.UI.UserControl lblUsersToExport;
        protected global::System.Web.UI.WebControls.DropDownList ddlExport;
        protected global::System.Web.UI.WebControls.LinkButton lnkExport;
        protected global::System.Web.UI.WebControls.DataGrid grdAttendees;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlNoEvents;
        protected global::System.Web.UI.WebControls.Label lblError;
    }
}
