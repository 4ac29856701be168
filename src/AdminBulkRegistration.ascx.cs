/*
 * Lets an admin pick an event whose dates fall in a chosen range and import registrations for it
 * from an uploaded CSV file. Page_Load and lnkSearch_Command fill the event drop-down through
 * SearchForEvents. On postback, SelectedEvent calls SearchForEvents again to turn the chosen item
 * back into an Event. lnkUpload_Command saves the upload to a temporary file and passes it, with
 * the selected event, to RegistrationCSVImporter. It then shows either a success note or the
 * importer's error list in pnlResult.
 */
using DotNetNuke.Common.Utilities;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;

using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Import.RegistrationImport;

using EventPlannerModule.Model;

using DotNetNuke;
using DotNetNuke.Data;
using DotNetNuke.Services.Localization;

using File = System.IO.File;
using Directory = System.IO.Directory;
using Path = System.IO.Path;

namespace EventPlannerModule
{

    /// <summary>
    /// This admin control is here to upload the bulk registrations
    /// </summary>
    public partial class AdminBulkRegistration : EventControlBase
    {
        #region page load

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                // On first load the range runs from now to seven days ahead, and the list is bound
                // at once so the drop-down is filled before any search click.
                calEndDate.SelectedDate = DateTime.Now.AddDays(7);
                calStartDate.SelectedDate = DateTime.Now;
                SearchForEvents(true);
            }
        }

        /// <summary>
        /// Get the currently selected event in the list of events found
        /// </summary>
        private Event SelectedEvent
        {
            get
            {
                // An empty drop-down gives null. Otherwise the search is rerun without binding and
                // the first event whose formatted name and date equals the selected item's text is
                // returned, so two events with identical text resolve to the one that starts
                // earlier.
                if (ddlSelectEvent.SelectedItem == null)
                    return null;

                return
                SearchForEvents(false).FirstOrDefault(
                x => x.EventNameAndDateFormatted == ddlSelectEvent.SelectedItem.Text);

            }
        }

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            // Hides the previous import result so it does not sit beside a new event list.
            pnlResult.Visible = false;
            SearchForEvents(true);
        }

        private IList<Event> SearchForEvents(bool bindList)
        {
            IList<Event> models = new List<Event>();

            // Both calendars must hold a value. The start is cut back to midnight and the end
            // pushed to 23:59:59, so a search from the 3rd to the 10th keeps events starting at or
            // after 3rd 00:00 and ending by 10th 23:59:59; an event must lie wholly inside the
            // range.
            var start = new DateTime(calStartDate.SelectedDate.Value.Year, calStartDate.SelectedDate.Value.Month,
                calStartDate.SelectedDate.Value.Day, 0, 0, 0);

            var end = new DateTime(calEndDate.SelectedDate.Value.Year, calEndDate.SelectedDate.Value.Month,
                calEndDate.SelectedDate.Value.Day, 23, 59, 59);


            models =
                EventController.GetAllEventsOrderedWithRecurringEvents(ModuleId, PortalId,
                EventPlannerSettings.HideEventWhenFullyBooked)
                .Where(x => x.EventStartDate >= start && x.EventEndDate <= end)
                .OrderBy(x => x.EventStartDate).ToList<Event>();

            // Only a real search rebinds; the lookup in SelectedEvent passes false so the user's
            // current selection is kept.
            if (bindList)
            {
                ddlSelectEvent.Items.Clear();
                ddlSelectEvent.DataSource = models;
                ddlSelectEvent.DataBind();
                // The drop-down and upload link show only when at least one event matched;
                // otherwise the no-events label shows instead.
                ddlSelectEvent.Visible = lnkUpload.Visible = (models.Count() > 0);
                lblNoEvents.Visible = (models.Count() < 1);
            }

            return models;

        }

        protected void lnkUpload_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "import":
                    try
                    {
                        var selectedEvent = SelectedEvent;

                        // Nothing happens unless there is both an uploaded file and a selected
                        // event.
                        if (fileUpload.HasFile && selectedEvent!=null)
                        {
                            IList<string> errors;
                            string message;

                            // if not exists create the directory
                            string tempDirectory = PortalSettings.HomeDirectoryMapPath + @"SelmeZaEventPlanner";
                            if(!Directory.Exists(tempDirectory))
                            {
                                Directory.CreateDirectory(tempDirectory);
                            }
                           
                            // Save the uploaded file first so it can be parsed
                            var saveTo = Path.GetTempFileName();
                            // The temporary file gets a unique name in the system temp folder, and
                            // the importer reads from this path.
                            fileUpload.SaveAs(saveTo);
                            try
                            {

                                RegistrationCSVImporter importer = new RegistrationCSVImporter();
                         

                                // On false the importer fills errors, and each message is written
                                // on its own HTML line below the heading.
                                if (importer.ParseCsvData(saveTo, ModuleId, TabModuleId, selectedEvent, out errors))
                                {
                                    pnlResult.CssClass = "signUpToEventSuccessInfo";
                                    message = "All users were imported successfully from the file.";
                                }
                                else
                                {
                                    pnlResult.CssClass = "signUpToEventFailInfo";

                                    var sb = new StringBuilder();

                                    sb.Append("<strong>Some errors occurred during the import process.</strong><br/><br/>");
                                    foreach (var item in errors)
                                    {
                                        sb.AppendFormat("{0}<br/>", item);
                                    }
                                    message = sb.ToString();
                                }

                                // The message is added as a Literal, so its text is rendered as
                                // markup.
                                pnlResult.Controls.Add(new Literal { Text = message });
                                pnlResult.Visible = true;

                            }
                            finally
                            {
                                // Runs whether parsing succeeds or throws, so the temp file is
                                // removed either way; an exception still reaches the outer catch.
                                File.Delete(saveTo);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookup, the directory work, the save or the
                        // import is shown to the admin as its message instead of propagating.
                        pnlResult.CssClass = "signUpToEventFailInfo";
                        pnlResult.Controls.Add(new Literal { Text = String.Format("import failed: {0}", ex.Message) });
                        pnlResult.Visible = true;
                    }
                    break;
            }
        }
        #endregion
    }
}
