namespace EventPlannerModule
{
    public partial class BookingStatsAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::System.Web.UI.UserControl lblStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.UserControl lblEndDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rf;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;
        protected global::System.Web.UI.WebControls.Label lblErrorInvalidDate;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label lblTotalNumberOfBookings;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label lblTotalBookingAmount;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label lblAverageNumberBookingsPerDay;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label lblAverageSalesPerDay;
        protected global::System.Web.UI.WebControls.Panel pnlDailySales;
        protected global::System.Web.UI.WebControls.Panel pnlDailySalesCounts;
    }
}
