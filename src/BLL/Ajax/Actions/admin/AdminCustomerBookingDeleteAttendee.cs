/*
 * Removes one guest from a booking for users with the manage-bookings role, lowering the booking's
 * place count by one.
 */
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    public class AdminCustomerBookingDeleteAttendee : AjaxAction
    {
        #region Public Methods

        public override string CreateOutput(HttpContext context)
        {
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                var bookingId = int.Parse(context.Request["bookingId"]);
                var booking = EventBooking.GetUserBooking(bookingId);

                // only a guest of this booking is removed, and only then is a place taken off it
                var guestId = int.Parse(context.Request["guestId"]);
                var guest = BookingGuest.SingleOrDefault(x => x.GuestId == guestId && x.bookingId == bookingId);
                if (guest == null)
                    return base.CreateOutput(context);

                // For fixed-rate events the stored attendee text shows the count inside an italic
                // caption span. That span is rewritten from originalDue to originalDue - 1, so 3
                // becomes 2. Other events keep their text unchanged.
                var originalDue = booking.NumberOfPlaces;

                if (booking.Event.IsFixedRate)
                {
                    booking.NumberOfAttendeesString = booking.NumberOfAttendeesString.Replace(
                        string.Format("<span class=\"viewBookingCaptionItalic\">{0}</span>", originalDue),
                        string.Format("<span class=\"viewBookingCaptionItalic\">{0}</span>", (originalDue - 1)));
                }

                booking.NumberOfPlaces = booking.NumberOfPlaces - 1;
                // The booking is saved with the reduced count before the guest row is deleted.
                booking.Save();

                guest.Delete(); 
            }
            return base.CreateOutput(context);
        }

        #endregion
    }
}
