namespace EventPlannerModule
{
    public partial class AdminBulkRegistration
    {
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;
        protected global::System.Web.UI.WebControls.DropDownList ddlSelectEvent;
        protected global::System.Web.UI.WebControls.Label lblNoEvents;
        protected global::System.Web.UI.WebControls.FileUpload fileUpload;
        protected global::System.Web.UI.WebControls.LinkButton lnkUpload;
        protected global::System.Web.UI.WebControls.HyperLink hypShowHelp;
        protected global::System.Web.UI.WebControls.Panel pnlResult;
    }
}
