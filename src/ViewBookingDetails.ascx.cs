/*
 * Shows one booking in full, or hides the details panel and shows a localized not-found message
 * when BookingId names no booking, a booking of another module, or one the viewer may not see.
 * Page_Load reads the booking into the booking field, checks access with CanSeeBooking, fills the
 * labels and binds the attendee repeater. EditLinks and the PDF download handler both read that
 * field, so they rely on Page_Load having run earlier in the same request. The handler checks the
 * panel's visibility so that it refuses a booking that failed those checks.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Framework.JavaScriptLibraries;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.PdfCreator;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule
{
    /// <summary>
    /// One booking in full: the event, its status, the booker, the attendees, their answers and the money, with its PDF
    /// receipt. Shown to a booking manager, to the user who made the booking, and to a visitor who made it without
    /// signing in, from the booking cookie the booking page writes.
    /// </summary>
    public class ViewBookingDetails : EventControlBase
    {
        protected Panel pnlBookingDetails;
        protected Label lblNoBooking;
        protected Label lblEventName;
        protected Label lblEventDates;
        protected Label lblBookingNumber;
        protected Label lblBookingStatus;
        protected Label lblDateBookingMade;
        protected Label lblBookedBy;
        protected Label lblPlaces;
        protected Label lblAnswers;
        protected Label lblAdditionalInformation;
        protected Repeater rpGuests;
        protected Label lblCouponCode;
        protected Label lblSubtotal;
        protected Label lblDiscount;
        protected Label lblTaxLabel;
        protected Label lblTax;
        protected Label lblSurcharge;
        protected Label lblTotal;
        protected LinkButton lnkDownloadPdf;
        protected HyperLink hypMyBookings;
        protected PlaceHolder plcManageBooking;

        /// <summary>
        /// Null, or a booking that failed the checks, whenever pnlBookingDetails is hidden.
        /// Page_Load sets it again on every request, including the post back of the PDF link.
        /// </summary>
        private EventBooking booking;

        protected void Page_Load(object sender, EventArgs e)
        {
            booking = BookingId.HasValue ? EventBooking.GetUserBooking(BookingId.Value) : null;
            // Null is tested first so that CanSeeBooking can read booking.UserId. The ModuleId
            // test comes before CanSeeBooking, so a booking manager, whom CanSeeBooking always
            // admits, still sees no booking made through another module.
            if (booking == null || booking.ModuleId != ModuleId || !CanSeeBooking())
            {
                pnlBookingDetails.Visible = false;
                lblNoBooking.Visible = true;
                lblNoBooking.Text = Localization.GetString("lblNoBooking", LocalResourceFile);
                return;
            }

            lblEventName.Text = HttpUtility.HtmlEncode(booking.Event.EventName);
            lblEventDates.Text = string.Format("{0} - {1}", booking.Event.FormatDate(booking.EventStartDate), booking.Event.FormatDate(booking.EventEndDate));
            lblBookingNumber.Text = booking.BookingId.ToString();
            lblBookingStatus.Text = EventBooking.PaymentStatusCorrected(booking.PaymentStatusName);
            lblDateBookingMade.Text = booking.DateBookingMade.ToString("d");
            lblBookedBy.Text = string.Format("{0}<br />{1}", HttpUtility.HtmlEncode(booking.CustomerNameFull), booking.BillingAddress.ToHtml(true));
            lblPlaces.Text = booking.AttendeesStringFormatted;
            lblAnswers.Text = booking.AnswersToHtml;
            lblAdditionalInformation.Text = HttpUtility.HtmlEncode(booking.AdditionalInformation);
            // EditLinks returns an empty string while this placeholder is hidden, so this flag
            // also decides whether it gives any links.
            plcManageBooking.Visible = HasManageBookingsRole();
            if (plcManageBooking.Visible)
                JavaScript.RequestRegistration(CommonJs.jQueryUI);
            rpGuests.DataSource = booking.BookingGuests;
            pnlBookingDetails.DataBind();

            lblCouponCode.Text = booking.UsingCouponCode ? booking.CouponCode : "--";
            lblSubtotal.Text = booking.TotalCost.ToString("C", EventPlannerSettings.LocalFormat);
            lblDiscount.Text = booking.DiscountAmount.ToString("C", EventPlannerSettings.LocalFormat);
            lblTaxLabel.Text = Localization.GetString(EventPlannerSettings.TaxOrVatMode == VatTaxMode.tax ? "lblTax" : "lblVat", LocalResourceFile);
            lblTax.Text = booking.Tax.ToString("C", EventPlannerSettings.LocalFormat);
            lblSurcharge.Text = booking.BookingSurcharge.ToString("C", EventPlannerSettings.LocalFormat);
            lblTotal.Text = booking.GrandTotal.ToString("C", EventPlannerSettings.LocalFormat);

            // Only signed-in users get the link to a booking list; a visitor admitted by cookie
            // does not.
            hypMyBookings.Visible = HttpContext.Current.User.Identity.IsAuthenticated;
            hypMyBookings.NavigateUrl = new NavigationWrapper
            {
                TabId = TabId,
                PageId = "ViewBookings",
                Mid = ModuleId,
                EventId = Null.NullInteger,
                BookingId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                EventEndDate = Null.NullDate
            }.GetNavigationUrl(HasManageBookingsRole() ? "Edit" : string.Empty);
        }

        /// <summary>
        /// For a booking manager, the links that edit the booker (guest 0) or an attendee, and remove an attendee
        /// </summary>
        protected string EditLinks(int guestId)
        {
            if (!plcManageBooking.Visible)
                return string.Empty;
            string links = string.Format(" <a href=\"#\" onclick=\"EventPlannerBookingAdmin.edit(bookingAdminContext, {0}, {1}, reloadBooking); return false;\">{2}</a>",
                booking.BookingId, guestId, Localization.GetString("lnkEdit", LocalResourceFile));
            // Guest 0 is the booker, who can be edited but not removed. For example, guestId 0
            // yields one edit link, while guestId 5 yields an edit link and a remove link, both
            // passing booking.BookingId and that guest's id to the page scripts.
            if (guestId > 0)
                links += string.Format(" <a href=\"#\" onclick=\"EventPlannerBookingAdmin.deleteAttendee(bookingAdminContext, {0}, {1}, reloadBooking); return false;\">{2}</a>",
                    booking.BookingId, guestId, Localization.GetString("lnkRemoveAttendee", LocalResourceFile));
            return links;
        }

        /// <summary>
        /// A booking manager sees every booking of the module; a user their own; a visitor the one in their booking cookie
        /// </summary>
        private bool CanSeeBooking()
        {
            if (HasManageBookingsRole())
                return true;
            // A signed-in user is judged only by the booking's UserId, and the cookie is read just
            // for visitors. So a user who booked before signing in is not matched through the
            // cookie.
            if (HttpContext.Current.User.Identity.IsAuthenticated)
                return booking.UserId == UserId;
            int bookingId;
            // For portal 0 the cookie is "BookingId_0", and its "BookingId" value must equal this
            // booking's id. When ReadEncryptedCookie returns false, access is denied.
            return ReadEncryptedCookie("BookingId_" + PortalId, "BookingId", out bookingId) && bookingId == booking.BookingId;
        }

        protected void lnkDownloadPdf_Command(object sender, CommandEventArgs e)
        {
            // Page_Load runs before this post-back event, so a hidden panel means the booking was
            // not found or not allowed, and no PDF is sent.
            if (!pnlBookingDetails.Visible)
                return;
            // When CreateOrderPDF gives null, nothing is written and the page renders as usual.
            MemoryStream ms = new BookingToPdf(TabModuleId, booking.BookingId, PortalId).CreateOrderPDF();
            if (ms != null)
            {
                Response.Clear();
                Response.ContentType = "application/pdf";
                Response.AddHeader("content-length", ms.Length.ToString());
                Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}_{1}.pdf", EventSettings.BookingPdfFileName, booking.BookingId));
                Response.BinaryWrite(ms.ToArray());
                Response.Flush();
                // The stream is closed before Response.End, which ends the request by throwing
                // ThreadAbortException, so no later line would run. End also keeps page HTML from
                // following the PDF bytes.
                ms.Close();
                Response.End();
            }
        }
    }
}
