using System.Globalization;
using System.Web;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;

namespace EventPlannerModule.Providers.Checkout.DirectOneHostedPayment
{
    /// <summary>
    /// DirectOne's hosted payment page: the buyer's browser posts the booking as one product line to DirectOne and comes
    /// back on the return link, where DirectOne fills in the payment's status, number and summary code (0 for approved).
    /// </summary>
    public class DirectOneController
    {
        /// <summary>Sends the buyer to DirectOne to pay the booking's grand total; ends the request.</summary>
        public static void ConfirmOrder(EventBooking booking, EventSettings eventSettings, string loadingMessage)
        {
            DirectOneSettings settings = eventSettings.DirectOneSettings ?? new DirectOneSettings();
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                string.Format(CultureInfo.InvariantCulture, "start checkout with DirectOne: order total: {0}", booking.GrandTotal));
            string page = PayPalCheckoutController.StripGatewayParams(HttpContext.Current.Request.Url.AbsoluteUri);

            var form = new RemoteForm("directOneForm", settings.PostUrl, loadingMessage);
            form.Fields.Add("vendor_name", settings.VendorName);
            form.Fields.Add("payment_reference", booking.BookingId.ToString(CultureInfo.InvariantCulture));
            // a product field: its name is the line shown to the buyer, its value "quantity,price"
            form.Fields.Add(string.Format(CultureInfo.InvariantCulture, "Booking {0}: {1}", booking.BookingId, booking.Event.EventName),
                "1," + booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture));
            form.Fields.Add("print_zero_qty", "false");
            form.Fields.Add("payment_alert", eventSettings.AdminEmailAddress);
            form.Fields.Add("return_link_text", "Return to the booking");
            // DirectOne fills in the empty arguments of the return link with the payment's values
            form.Fields.Add("return_link_url", PayPalCheckoutController.AppendQuery(page, string.Format(CultureInfo.InvariantCulture,
                "GatewayExit=return&Provider=DirectOneHostedPayment&bookingId={0}&payment_status=&payment_number=&summary_code=", booking.BookingId)));
            form.Post();
        }

        /// <summary>The buyer's return from DirectOne: the booking, still processing, is paid for summary code 0, else failed.</summary>
        public static void HandleCallBack(int bookingId, string paymentStatus, string paymentNumber, string summaryCode)
        {
            EventBooking booking = EventBooking.GetUserBooking(bookingId);
            EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("return from DirectOne: payment_status {0}, payment_number {1}, summary_code {2}",
                paymentStatus, paymentNumber, summaryCode));
            if (booking.PaymentStatusName != PaymentStatus.Processing)
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "status not processing so just regard as it may be a hack");
                return;
            }
            booking.PaymentStatusId = (int)(summaryCode == "0" ? PaymentStatus.Paid : PaymentStatus.Fail);
            booking.Save();

            booking = EventBooking.GetUserBooking(bookingId);
            if (booking.PaymentStatusName == PaymentStatus.Paid)
                booking.EmailConfirmation(true);
        }
    }
}
