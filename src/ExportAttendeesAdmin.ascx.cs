/*
 * Lets an admin pick a date range, choose one booked event occurrence in it, view its attendees
 * with an attended checkbox, and export a filtered attendee list to CSV. LoadPage keeps the
 * searched range in view state, and SelectedEvents re-queries the grouped bookings with it on
 * every access, so dropdown positions map to positions in that list. Search reloads the events and
 * grid, changing the event reloads the grid, and export reads the same occurrence's bookings for
 * OutputBookingsToCsv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Users;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Exceptions;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule
{
    public partial class ExportAttendeesAdmin : EventControlBase
    {
        #region Event Handlers

        /// <summary>
        /// On the first request only: fills the export choices and sets the default range from
        /// today to DefaultListViewEndDate days ahead, e.g. 30 gives today through 30 days later.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                ddlExport.Items.Clear();
                // Value holds the enum's integer, which lnkExport_Command parses and casts back to
                // ExportUsersToCSV.
                ddlExport.Items.Add(new ListItem { Value = ((int)ExportUsersToCSV.All_Users).ToString(), Text = ExportUsersToCSV.All_Users.ToString() });
                ddlExport.Items.Add(new ListItem { Value = ((int)ExportUsersToCSV.Users_Who_Attended).ToString(), Text = ExportUsersToCSV.Users_Who_Attended.ToString() });
                ddlExport.Items.Add(new ListItem { Value = ((int)ExportUsersToCSV.Users_Who_Did_Not_Attend).ToString(), Text = ExportUsersToCSV.Users_Who_Did_Not_Attend.ToString() });

                calEndDate.SelectedDate = DateTime.Now.AddDays(EventPlannerSettings.DefaultListViewEndDate);
                calStartDate.SelectedDate = DateTime.Now.Date;

                LoadPage();
            }
        }

        private void LoadPage()
        {
            // SelectedEvents reads these stored dates back, and .Value requires both pickers to
            // hold a date here.
            ViewState["startDate"] = calStartDate.SelectedDate.Value;
            ViewState["endDate"] = calEndDate.SelectedDate.Value;
            // Each access to SelectedEvents runs the query again, so this method queries several
            // times.
            pnlNoEvents.Visible = this.SelectedEvents.Count() == 0;
            pnlEvents.Visible = pnlExport.Visible = this.SelectedEvents.Count() > 0;

            ddlEvents.Items.Clear();
            ddlEvents.DataTextField = "EventNameAndStartDateFormatted";
            ddlEvents.DataValueField = "EventNameAndStartDateFormattedWithId";
            ddlEvents.DataSource = this.SelectedEvents;
            ddlEvents.DataBind();

            LoadAttendees();
        }

        private IList<EventBookingDto> SelectedEvents
        {
            get
            {
                // the dates the list of events was found for, not the date pickers' current ones
                return EventBooking.GetAllEventBookingsGroupedByDate(this.ModuleId, (DateTime)ViewState["startDate"], ((DateTime)ViewState["endDate"]).AddDays(1));
            }
        }

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            LoadPage();
        }

        protected void lnkExport_Command(object sender, CommandEventArgs e)
        {
            // Indexes a fresh query by the dropdown position, which depends on the list coming
            // back in the same order it was bound in.
            EventBookingDto ebd = this.SelectedEvents[ddlEvents.SelectedIndex];

            var bookingList = new List<EventBooking>();

            foreach (var booking in EventBooking.GetAllBookingsForEvent(ebd.EventId, ebd.EventStartDate))
            {
                bookingList.Add(booking);
            }

            OutputBookingsToCsv(bookingList, true, (ExportUsersToCSV)int.Parse(ddlExport.SelectedItem.Value));
        }

        protected void grdAttendees_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var data = (BookingGuest)e.Item.DataItem;

                var chkAttendedEvent = (CheckBox)e.Item.FindControl("chkAttendedEvent");
                // The address id becomes a second CSS class, so each checkbox can be picked out by
                // its address.
                chkAttendedEvent.CssClass = string.Format("chkAttendedEvent {0}", data.addressId);
                chkAttendedEvent.Checked = data.Address.AttendedEvent;
            }
        }

        protected void ddlEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAttendees();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows attendees of the selected occurrence, which is index 0 right after the list is
        /// bound.
        /// </summary>
        private void LoadAttendees()
        {
            if (this.SelectedEvents.Count() > 0)
            {
                EventBookingDto ebd = this.SelectedEvents[ddlEvents.SelectedIndex];

                var eventBookings = new List<EventBooking>();

                foreach (var item in EventBooking.GetAllBookingsForEvent(ebd.EventId, ebd.EventStartDate))
                {
                    eventBookings.Add(item);
                }

                var attendees = new List<BookingGuest>();

                foreach (var eventBooking in eventBookings)
                {
                    // the form completer is listed as an attendee too, unless the settings exclude them
                    if (EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee == false)
                    {
                        // The booker is added as a guest with GuestId 0, using the booking's
                        // billing address id.
                        attendees.Add(new BookingGuest
                                    {
                                        addressId = eventBooking.BillingAddressId,
                                        bookingId = eventBooking.BookingId,
                                        GuestId = 0
                                    });
                    }
                    foreach (var guest in eventBooking.BookingGuests)
                    {
                        attendees.Add(guest);
                    }
                }

                grdAttendees.DataSource = attendees;
                grdAttendees.DataBind();

                grdAttendees.Visible = true;
            }
            else
            {
                // With no events in range, the grid is hidden rather than left showing the
                // previous attendees.
                grdAttendees.Visible = false;
            }
        }

        #endregion
    }
}
