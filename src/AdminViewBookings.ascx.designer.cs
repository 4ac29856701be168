namespace EventPlannerModule
{
    public partial class AdminViewBookings
    {
        protected global::System.Web.UI.WebControls.Panel pnlViewBookings;
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
        protected global::System.Web.UI.WebControls.DropDownList ddlEvent;
        protected global::System.Web.UI.WebControls.TextBox txtBookingId;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerSurname;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.LinkButton lnkExport;
        protected global::System.Web.UI.WebControls.LinkButton lnkPreview;
        protected global::System.Web.UI.WebControls.Label lblBookingTotal;
        protected global::System.Web.UI.WebControls.Label lblBookingTotalPrice;
        protected global::System.Web.UI.WebControls.DataGrid grdBookings;
        protected global::System.Web.UI.WebControls.Panel pnlPreviewCSVDownload;
        protected global::System.Web.UI.WebControls.Literal litCSVData;
    }
}
