/*
 * Lets an administrator move a module's events out as CSV and back in. Export builds a header plus
 * one 27-column row per event and writes it straight into the response as events.csv. Import saves
 * the posted file to a temporary file, hands it to EventCSVImporter and shows success or the
 * failed rows in pnlResult. Text cells pass through CsvText, and list-valued columns such as
 * categories, locations and price tiers are joined with ';' inside one cell. Both actions arrive
 * through lnkUpload_Command, keyed by the command name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Import;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using System.Linq;

namespace EventPlannerModule
{
    public partial class ImportEventsAdmin : EventControlBase
    {
        /// <summary>
        /// Nothing is prepared on load; all work happens in lnkUpload_Command.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private void ExportEventsToCsv()
        {
            var sb = new StringBuilder();

            // add header
            sb.Append("EventSku,EventName,EventSummary,EventDescription,IsActive,EventColor,SpacesAvailable,MaxNumberSpacesPerPerson,AllDayEvent,");
            sb.Append("EventStartDate,EventEndDate,PageTitle,SeoKeywords,SeoDescription,ContactPhonenumber,");
            sb.Append("ContactEmailAddress,Duration,AllowWaitList,BookingConfirmationMessage,MinimumNumberOfSpacesPerBooking,AllowReviews,");
            sb.Append("Attraction,Category,Location,FixedCost,PriceTier,QtyDiscountBands");
            // The per-event appends below must keep this header order: 27 columns, with the last
            // one written without a trailing comma.
            sb.Append("\r\n");

            foreach (var evt in EventController.GetAllEvents(ModuleId, true, null, null, false))
            {
                // add data

                sb.AppendFormat("{0},", CsvText(evt.EventSku));
                sb.AppendFormat("{0},", CsvText(evt.EventName));
                sb.AppendFormat("{0},", CsvText(evt.EventSummary));
                sb.AppendFormat("{0},", CsvText(evt.EventDescription));
                // Booleans and plain numbers are written unquoted as their ToString text, e.g.
                // True or 5.
                sb.AppendFormat("{0},", evt.IsActive);
                sb.AppendFormat("{0},", evt.EventColor);
                // A null value leaves the cell empty rather than writing 0.
                sb.AppendFormat("{0},", evt.NumberSpacesAvailable.HasValue ? evt.NumberSpacesAvailable.Value.ToString() : "");
                sb.AppendFormat("{0},", evt.MaxNumberOfBookingPerPerson.HasValue ? evt.MaxNumberOfBookingPerPerson.Value.ToString() : "");
                sb.AppendFormat("{0},", evt.AllDayEvent );
                // Dates pass through Convert.ToString inside CsvText, so their text follows the
                // server's current culture.
                sb.AppendFormat("{0},", CsvText(evt.EventStartDate));
                sb.AppendFormat("{0},", CsvText(evt.EventEndDate));
                sb.AppendFormat("{0},", CsvText(evt.PageTitle));
                sb.AppendFormat("{0},", CsvText(evt.SeoKeywords));
                sb.AppendFormat("{0},", CsvText(evt.SeoDescription));
                sb.AppendFormat("{0},", CsvText(evt.EventContactPhoneNumber));
                sb.AppendFormat("{0},", CsvText(evt.EventContactEmail));
                sb.AppendFormat("{0},", CsvText(evt.Duration));
                sb.AppendFormat("{0},", evt.AllowWaitList);
                sb.AppendFormat("{0},", CsvText(evt.BookingConfirmationMessage));
                sb.AppendFormat("{0},", evt.MinimumNumberOfSpacesPerBooking);
                sb.AppendFormat("{0},", evt.AllowReviews);
                // Only the first attraction is exported; an event with none gets an empty quoted
                // cell.
                sb.AppendFormat("{0},", CsvText(evt.Attractions.Count() == 0 ? "" : evt.Attractions.First().AttractionName));
                
                // add category as 'level1;level2;level3'
                var categorystr = new StringBuilder();
                foreach (var cat in evt.GetCategories())
                {
                    categorystr.AppendFormat("{0};", cat.CategoryPathName);
                }
                // Drops the trailing separator, so categories A and B give "A;B"; with no
                // categories the cell stays empty.
                if (categorystr.Length > 0)
                    categorystr = categorystr.Remove(categorystr.Length - 1, 1);
                sb.AppendFormat("{0},", CsvText(categorystr));

                var locationstr = new StringBuilder();
                foreach (var loc in evt.EventLocations)
                {
                    locationstr.AppendFormat("{0};", loc.LocationPathName);
                }
                if (locationstr.Length > 0)
                    locationstr = locationstr.Remove(locationstr.Length - 1, 1);
                sb.AppendFormat("{0},", CsvText(locationstr));

                // -1 marks an event that is not fixed-rate; otherwise its FixedRateCost is
                // written.
                sb.AppendFormat("{0},", CsvText(!evt.IsFixedRate ? -1 : evt.FixedRateCost));

                var priceTierstr = new StringBuilder();
                foreach (var pt in evt.PriceTiers)
                {
                    // Each tier's five fields are joined by '|' and tiers by ';', e.g.
                    // "Adult|10|1|1|5;Child|5|2|1|2".
                    priceTierstr.AppendFormat("{0}|{1}|{2}|{3}|{4};", pt.TierName, pt.CostPerPlace, pt.SortOrder, pt.QtyRequired, pt.AdditionalAttendeeCostPerPlace);
                }
                if (priceTierstr.Length > 0)
                    priceTierstr = priceTierstr.Remove(priceTierstr.Length - 1, 1);
                sb.AppendFormat("{0},", CsvText(priceTierstr.ToString()));

                // The last column, written without a trailing comma, and then the row ends with
                // CRLF.
                sb.AppendFormat("{0}", evt.QtyDiscount);
                sb.Append("\r\n");
            }

            // Clear discards page output buffered so far, so the body holds only the CSV.
            // Encoding.Default is the server's system code page, and Close ends the response once
            // the CSV is flushed.
            Response.Clear();
            Response.ContentType = "application/csv";
            Response.ContentEncoding = System.Text.Encoding.Default;
            Response.AddHeader("Content-Disposition", "filename=events.csv");
            Response.Write(sb.ToString());
            Response.Flush();
            Response.Close();
        }

        /// <summary>
        /// A text cell in quotes, its own quotes doubled
        /// </summary>
        private static string CsvText(object value)
        {
            // Convert.ToString turns null into "", giving an empty quoted cell; the text He said
            // "hi" becomes "He said ""hi""".
            return "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Command names other than export and import do nothing.
        /// </summary>
        protected void lnkUpload_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "export":
                    ExportEventsToCsv();
                    break;

                case "import":
                    try
                    {
                        // Without a posted file nothing happens and pnlResult stays hidden.
                        if (fileUpload.HasFile)
                        {
                            // save the file to disk
                            var homeDirectoryMapPath = PortalSettings.HomeDirectoryMapPath + "SelmeZaEventPlanner";
                            if (!System.IO.Directory.Exists(homeDirectoryMapPath))
                                System.IO.Directory.CreateDirectory(homeDirectoryMapPath);

                            // GetTempFileName creates an empty, uniquely named file. SaveAs writes
                            // over it, and the finally block deletes it whether parsing succeeds
                            // or throws.
                            var fullPath = System.IO.Path.GetTempFileName();

                            fileUpload.SaveAs(fullPath);
                            try
                            {

                                // parse the file
                                var csv = new EventCSVImporter();

                                IList<string> failedItems;
                                var retVal = csv.ParseCsvData(fullPath, out failedItems, ModuleId, PortalId);

                                string message;
                                // On false, every entry in failedItems is listed on its own line
                                // under the localized failure heading.
                                if (retVal)
                                {
                                    pnlResult.CssClass = "signUpToEventSuccessInfo";
                                    message = Localization.GetString("importSuccess", LocalResourceFile);
                                }
                                else
                                {
                                    pnlResult.CssClass = "signUpToEventFailInfo";
                                    var sb = new StringBuilder();
                                    sb.AppendFormat("<strong>{0}</strong><br/><br/>", Localization.GetString("importFail", LocalResourceFile));
                                    foreach (var item in failedItems)
                                    {
                                        sb.AppendFormat("{0}<br/>", item);
                                    }
                                    message = sb.ToString();
                                }
                                pnlResult.Controls.Add(new System.Web.UI.WebControls.Literal { Text = message });
                                pnlResult.Visible = true;

                            }
                            finally
                            {
                                System.IO.File.Delete(fullPath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from saving, parsing or deleting end up here, and only the
                        // exception's Message is shown.
                        pnlResult.CssClass = "signUpToEventFailInfo";
                        pnlResult.Controls.Add(new System.Web.UI.WebControls.Literal { Text = String.Format("import failed: {0}", ex.Message) });
                        pnlResult.Visible = true;
                    }
                    break;
            }
        }
    }
}
