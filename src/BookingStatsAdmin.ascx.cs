/*
 * Shows booking statistics for one module over a chosen date range: two daily line charts, one of
 * booking amounts and one of booking counts, plus totals and per-day averages. Page_Load sets a
 * default range on first load and runs Search, and the search link runs it again on postback.
 * Search checks the range with Valid and fetches graph data from EventBooking. It then fills one
 * dictionary entry per day, so days without bookings plot as zero, rebuilds both chart panels and
 * writes the summary labels. The calEndDate picker holds the earlier date of the range and
 * calStartDate the later one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Services.Localization;

namespace EventPlannerModule
{
    public partial class BookingStatsAdmin : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // calEndDate gets the earlier bound, 30 days back, and calStartDate gets today,
                // the later bound; the rest of the file reads the two pickers that way round.
                calEndDate.SelectedDate = DateTime.Now.AddDays(-30).Date;
                calStartDate.SelectedDate = DateTime.Now.Date;


                // Runs only on first load; later searches arrive through lnkSearch_Command.
                Search();
            }
        }

        /// <summary>
        /// Requires the later date (calStartDate) to be at least one whole day after the earlier
        /// one (calEndDate). Equal dates give 0, fail and show lblErrorInvalidDate. A picker with
        /// no date makes .Value throw.
        /// </summary>
        private bool Valid()
        {
            lblErrorInvalidDate.Visible = false;
            int numDays = calStartDate.SelectedDate.Value.Subtract(calEndDate.SelectedDate.Value).Days;
            if (numDays < 1)
            {
                lblErrorInvalidDate.Visible = true;
                return false;
            }
            return true;
        }

        private void Search()
        {
            var startDate = calStartDate.SelectedDate.Value;
            var endDate = calEndDate.SelectedDate.Value;

            // Labels are blanked before validating, so a failed search shows no figures from an
            // earlier one.
            lblTotalNumberOfBookings.Text = lblTotalBookingAmount.Text = lblAverageNumberBookingsPerDay.Text = lblAverageSalesPerDay.Text = "";

            if (Valid())
            {

                // Both queries run from the earlier date, with the day after the later date passed
                // as the upper bound.
                var salesAmountGraphData = EventBooking.GetEventBookingAmountGraphData(ModuleId, endDate, startDate.AddDays(1));
                var salesCountGraphData = EventBooking.GetEventBookingCountsGraphData(ModuleId, endDate, startDate.AddDays(1));
              
                var graphDataAmounts = new Dictionary<string, decimal>();
                var graphDataCounts = new Dictionary<string, decimal>();

                startDate = calStartDate.SelectedDate.Value;
                endDate = calEndDate.SelectedDate.Value;

                // numDays is the whole-day gap and the loop includes both ends, with endDate
                // stepping forward from the earlier date each pass. For example, 1 March to 31
                // March gives numDays 30 and 31 daily points.
                var numDays = startDate.Subtract(endDate).Days;
                decimal totalSalesAmount = 0;
                decimal totalSales = 0;
                // Calculate between Start Date and End Date
                for (var dayCounter = 0; dayCounter <= numDays; dayCounter++)
                {
                    // A day with no matching row yields 0 from FirstOrDefault, so gaps plot as
                    // zero. Amounts round to 2 places and counts to whole numbers.
                    var salesAmount = Math.Round(salesAmountGraphData.Where(s => s.BookingDate.Date == endDate.Date).Select(s => s.BookingTotal).FirstOrDefault(), 2);
                    var salesCount = Math.Round(salesCountGraphData.Where(s => s.BookingDate.Date == endDate.Date).Select(s => s.BookingTotal).FirstOrDefault(), 0);
                    graphDataAmounts.Add(endDate.ToShortDateString(), salesAmount);
                    graphDataCounts.Add(endDate.ToShortDateString(), salesCount);
                    endDate = endDate.AddDays(1);
                }


                pnlDailySales.Controls.Clear();
                if (graphDataAmounts.Count() > 0)
                {
                    var lineChartControl = new EventPlannerModule.WebControls.Graphs.LineChartControl();
                    // Set the chart dimensions
                    lineChartControl.Width = Unit.Pixel(800);
                    lineChartControl.Height = Unit.Pixel(300);
                    // Settings for the HorizontalAxis
                    lineChartControl.ChartTitle = String.Format(Localization.GetString("Graph.SalesAmount.Title.Text", LocalResourceFile), calEndDate.SelectedDate.Value.ToShortDateString(), calStartDate.SelectedDate.Value.ToShortDateString());
                    lineChartControl.XColumnName = Localization.GetString("Graph.SalesAmount.XColumn.Text", LocalResourceFile);
                    lineChartControl.YColumnName = "";
                    // Settings for the VerticalAxis
                    lineChartControl.VAxisMinimum = 0;
                    // Misc settings 
                    lineChartControl.CssClass = "eventPlannerGraph";
                    // Add the values to the chart
                    lineChartControl.DataTable = graphDataAmounts;
                    pnlDailySales.Controls.Add(lineChartControl);
                }

                pnlDailySalesCounts.Controls.Clear();
                if (graphDataCounts.Count() > 0)
                {
                    var lineChartControl = new EventPlannerModule.WebControls.Graphs.LineChartControl();
                    // Set the chart dimensions
                    lineChartControl.Width = Unit.Pixel(800);
                    lineChartControl.Height = Unit.Pixel(300);
                    // Settings for the HorizontalAxis
                    lineChartControl.ChartTitle = String.Format(Localization.GetString("Graph.Count.Title.Text", LocalResourceFile), calEndDate.SelectedDate.Value.ToShortDateString(), calStartDate.SelectedDate.Value.ToShortDateString());
                    lineChartControl.XColumnName = Localization.GetString("Graph.Count.XColumn.Text", LocalResourceFile);
                    // Settings for the VerticalAxis
                    lineChartControl.VAxisMinimum = 0;
                    // Misc settings 
                    lineChartControl.CssClass = "eventPlannerGraph";
                    // Add the values to the chart
                    lineChartControl.DataTable = graphDataCounts;
                    pnlDailySalesCounts.Controls.Add(lineChartControl);
                }

                // The totals add every row the two queries returned, not only the days placed in
                // the dictionaries.
                foreach (var item in salesCountGraphData)
                {
                    totalSales += item.BookingTotal;
                }

                foreach (var item in salesAmountGraphData)
                {
                    totalSalesAmount += item.BookingTotal;
                }

                lblTotalNumberOfBookings.Text = totalSales.ToString();
                lblTotalBookingAmount.Text = totalSalesAmount.ToString("C", EventPlannerSettings.LocalFormat);

                // Divides by the inclusive day count (gap + 1), which Valid keeps at 2 or more, so
                // it is never zero. For example, 62 bookings over 31 days gives 2.00 per day.
                numDays = calStartDate.SelectedDate.Value.Subtract(calEndDate.SelectedDate.Value).Days + 1;
                decimal averageSalesAmount = totalSalesAmount / numDays;
                lblAverageSalesPerDay.Text = averageSalesAmount.ToString("C", EventPlannerSettings.LocalFormat);

                decimal averageSalesCount = totalSales / numDays;
                lblAverageNumberBookingsPerDay.Text = Decimal.Round(averageSalesCount, 2).ToString();

            }
        }

        /// <summary>
        /// Runs the search again with whatever dates the pickers now hold.
        /// </summary>
        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            Search();
        }
    }

}
