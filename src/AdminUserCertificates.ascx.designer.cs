namespace EventPlannerModule
{
    public partial class AdminUserCertificates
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
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlNoEvents;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.LinkButton lnkEmail;
        protected global::System.Web.UI.WebControls.Label lblResult;
        protected global::System.Web.UI.WebControls.DataGrid grdConfirmedAttendees;
    }
}
