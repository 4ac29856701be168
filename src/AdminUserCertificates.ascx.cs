/*
 * Lists the attendees of booked events in a date range so an administrator can download a PDF
 * certificate for one attendee or email certificates to the checked attendees. LoadPage copies the
 * search dates into ViewState, and SelectedEvents always reads those stored dates. As a result,
 * dropdown changes and grid commands keep using the searched range even if the pickers are changed
 * later. Bookings flattens each booking into its booker plus its guests, and grid rows are matched
 * back to that list by IdFormatted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.PdfCreator;
using EventPlannerModule.BLL.SendEmails;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule
{
    public partial class AdminUserCertificates : EventControlBase
    {
        /// <summary>
        /// First load searches from today through 30 days ahead, both at midnight.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                calEndDate.SelectedDate = DateTime.Now.AddDays(30).Date;
                calStartDate.SelectedDate = DateTime.Now.Date;
                LoadPage();
            }
        }

        /// <summary>
        /// Stores the range before anything reads SelectedEvents, which fetches again on every
        /// read. It then shows either the no-events row or the event row with the grid and both
        /// links. Finally it rebinds the dropdown and loads attendees for its first entry.
        /// </summary>
        private void LoadPage()
        {
            ViewState["startDate"] = calStartDate.SelectedDate.Value;
            ViewState["endDate"] = calEndDate.SelectedDate.Value;
            pnlNoEvents.Visible = (SelectedEvents.Count() == 0);
            pnlEvents.Visible = grdConfirmedAttendees.Visible = (lnkEmail.Visible = (HyperLink1.Visible = SelectedEvents.Count() > 0));
            ddlEvents.Items.Clear();
            ddlEvents.DataTextField = "EventNameAndStartDateFormatted";
            ddlEvents.DataValueField = "EventNameAndStartDateFormattedWithId";
            ddlEvents.DataSource = SelectedEvents;
            ddlEvents.DataBind();
            LoadBookings();
        }

        /// <summary>
        /// Indexes SelectedEvents with the dropdown's position, so the dropdown must keep the
        /// list's order. Each booking adds its booker first, as an entry with guest id 0 that
        /// points at the billing address, followed by its saved guests.
        /// </summary>
        private IList<BookingGuest> Bookings
        {
            get
            {
                EventBookingDto e = SelectedEvents[ddlEvents.SelectedIndex];
                List<BookingGuest> retVal = new List<BookingGuest>();
                foreach (EventBooking booking in EventBooking.GetAllBookingsForEvent(e.EventId, e.EventStartDate))
                {
                    //add booker
                    retVal.Add(new BookingGuest
                    {
                        addressId = booking.BillingAddressId,
                        bookingId = booking.BookingId,
                        GuestId = 0
                    });
                    //add other attendees
                    foreach (BookingGuest guest in booking.BookingGuests)
                    {
                        retVal.Add(guest);
                    }
                }
                return retVal;
            }
        }

        private void LoadBookings()
        {
            if (ddlEvents.SelectedItem != null)
            {
                lblResult.Visible = false;
                grdConfirmedAttendees.DataSource = Bookings;
                grdConfirmedAttendees.DataBind();
            }
        }

        protected void ddlEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadBookings();
        }

        /// <summary>
        /// The end is pushed out by one day so events on the last chosen date are included.
        /// </summary>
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
            switch (e.CommandName)
            {
                case "search":
                    LoadPage();
                    break;
                // Sends a certificate email for each checked row, finding its attendee by the
                // row's hidden id. The result label appears if at least one send succeeds. Single
                // throws if the id matches no attendee or more than one.
                case "email":
                    lblResult.Visible = false;
                    IList<BookingGuest> users = Bookings;
                    foreach (DataGridItem item in grdConfirmedAttendees.Items)
                    {
                        CheckBox cb = (CheckBox)item.FindControl("chkSelect");
                        if (cb.Checked)
                        {
                            HiddenField hid = (HiddenField)item.FindControl("bookingId");
                            BookingGuest guest = users.Single(x => x.IdFormatted == hid.Value.ToString());
                            NotificationEmail email = new NotificationEmail();
                            if (email.SendUserCertificateEmail(guest, EventPlannerSettings, this.TabId))
                            {
                                lblResult.Visible = true;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a PDF certificate for the row's attendee and sends it as a download named
        /// certificate.pdf, with Response.End stopping normal page rendering. When no PDF is
        /// produced, nothing is sent.
        /// </summary>
        protected void grdConfirmedAttendees_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            BookingGuest guest = Bookings.Single(x => x.IdFormatted == e.CommandArgument.ToString());
            BookingToCertificate CertificateVersion = new BookingToCertificate(guest, EventPlannerSettings);
            MemoryStream pdfstream = CertificateVersion.CreateCertificatePDF();
            if (pdfstream != null)
            {
                Response.Clear();
                Response.ContentType = "application/pdf";
                Response.AddHeader("content-length", pdfstream.Length.ToString());
                Response.AddHeader("Content-Disposition", "attachment;filename=certificate.pdf");
                Response.BinaryWrite(pdfstream.ToArray());
                Response.Flush();
                pdfstream.Close();
                Response.End();
            }
        }
    }
}
