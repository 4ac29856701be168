/*
 * Takes a booking through PayPal Website Payments Standard in two requests. ConfirmOrder posts an
 * auto-submitting form with the booking's total, buyer details and three return addresses tagged
 * with GatewayExit and the booking id. PayPal later posts a notification to the notify address.
 * There HandleRemoteCallback finds the booking by the custom field and has Validate echo the
 * notification back to PayPal. It then checks the receiving account and amount, sets and saves the
 * payment status, and sends the confirmation once the booking is paid.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using DotNetNuke.Common;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;

namespace EventPlannerModule.Providers.Checkout.PayPalStandard
{
    /// <summary>
    /// PayPal Website Payments Standard: the buyer's browser posts a "Buy now" form to PayPal and comes back to the booking
    /// page; PayPal tells the booking page of the payment with a notification (IPN), which is checked with PayPal before
    /// the booking is changed.
    /// </summary>
    public class PayPalStandardController
    {
        /// <summary>
        /// Fallback resource file for the item-name template when the control's own file has no
        /// entry.
        /// </summary>
        private const string SharedResourceFile = "~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx";
        private readonly string localResourceFile;

        public PayPalStandardController(string localResourceFile, int portalId)
        {
            this.localResourceFile = localResourceFile;
        }

        /// <summary>Sends the buyer to PayPal to pay the booking's grand total; ends the request.</summary>
        public void ConfirmOrder(EventBooking booking, EventSettings settings, string loadingMessage, string portalName)
        {
            // Missing settings give an empty default object, so the form still posts, with no
            // business account, to the configured or live address.
            PayPalStandardSettings paypal = settings.PayPalStandardSettings ?? new PayPalStandardSettings();
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                string.Format(CultureInfo.InvariantCulture, "start checkout with PayPal Standard: order total: {0}", booking.GrandTotal));

            Event evt = booking.Event;
            // The template falls back from the local resources to the shared ones and then to
            // plain [EVENTNAME]. Its [EVENTNAME], [STARTDATE] and [ENDDATE] are then filled from
            // the event and the booking dates.
            string itemName = (Localization.GetString("lblPayPalEventName.Text", localResourceFile)
                               ?? Localization.GetString("lblPayPalEventName.Text", Globals.ResolveUrl(SharedResourceFile)) ?? "[EVENTNAME]")
                .Replace("[EVENTNAME]", evt.EventName)
                .Replace("[STARTDATE]", evt.FormatDate(booking.EventStartDate))
                .Replace("[ENDDATE]", evt.FormatDate(booking.EventEndDate));
            // The current page address, passed through StripGatewayParams, is the base of all
            // three addresses PayPal sends the buyer or the notification back to.
            string page = PayPalCheckoutController.StripGatewayParams(HttpContext.Current.Request.Url.AbsoluteUri);
            // Added to each of them; booking 42, for example, gives
            // &Provider=PayPalPayment&payPalId=42.
            string tail = "&Provider=PayPalPayment&payPalId=" + booking.BookingId.ToString(CultureInfo.InvariantCulture);

            var form = new RemoteForm("payPalForm", paypal.PostUrl, loadingMessage);
            form.Fields.Add("cmd", "_xclick");
            form.Fields.Add("business", paypal.BusinessAccount);
            form.Fields.Add("item_name", string.IsNullOrEmpty(portalName) ? itemName : portalName + ": " + itemName);
            form.Fields.Add("item_number", booking.EventId.ToString(CultureInfo.InvariantCulture));
            form.Fields.Add("amount", booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture));
            form.Fields.Add("currency_code", settings.Currency.ToString().Substring(0, 3));
            form.Fields.Add("invoice", booking.BookingId.ToString(CultureInfo.InvariantCulture));
            // custom carries the booking id that HandleRemoteCallback parses to find the booking.
            form.Fields.Add("custom", booking.BookingId.ToString(CultureInfo.InvariantCulture));
            form.Fields.Add("no_shipping", "1");
            form.Fields.Add("charset", "utf-8");
            form.Fields.Add("email", booking.BillingAddress.EmailAddress);
            form.Fields.Add("first_name", booking.BillingAddress.FirstName);
            form.Fields.Add("last_name", booking.BillingAddress.Surname);
            // The GatewayExit values return, cancel and notify are what PayPalNavigation reads
            // back from the page address.
            form.Fields.Add("return", PayPalCheckoutController.AppendQuery(page, "GatewayExit=return" + tail));
            form.Fields.Add("cancel_return", PayPalCheckoutController.AppendQuery(page, "GatewayExit=cancel" + tail));
            form.Fields.Add("notify_url", PayPalCheckoutController.AppendQuery(page, "GatewayExit=notify" + tail));
            form.Post();
        }

        /// <summary>
        /// PayPal's payment notification for a booking of the tab module: sent back to PayPal, and only when PayPal answers
        /// VERIFIED, for the module's PayPal account, the booking is marked paid (a completed payment of its total), pending
        /// or failed.
        /// </summary>
        public void HandleRemoteCallback(int tabModuleId)
        {
            HttpRequest request = HttpContext.Current.Request;
            NameValueCollection ipn = request.Form;
            int bookingId;
            // An absent or non-numeric custom leaves bookingId at 0, so no booking is looked up
            // and the notification is only logged as a warning.
            int.TryParse(ipn["custom"], NumberStyles.Integer, CultureInfo.InvariantCulture, out bookingId);
            EventBooking booking = bookingId > 0 ? EventBooking.GetUserBooking(bookingId) : null;
            // A booking from another tab module is refused the same way, so one module's notify
            // address cannot change another module's bookings.
            if (booking == null || booking.BookingId <= 0 || booking.TabModuleId != tabModuleId)
            {
                CVLog.Warn("PayPal IPN for booking '{0}', which isn't one of tab module {1}", ipn["custom"], tabModuleId);
                return;
            }
            EventSettings settings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
            PayPalStandardSettings paypal = settings.PayPalStandardSettings ?? new PayPalStandardSettings();
            string status = ipn["payment_status"] ?? string.Empty;
            EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("PayPal IPN received: payment_status {0}, txn_id {1}, mc_gross {2} {3}",
                status, ipn["txn_id"], ipn["mc_gross"], ipn["mc_currency"]));

            // Nothing in the booking changes until PayPal answers exactly VERIFIED; any other
            // answer or error message ends here after logging.
            string answer = Validate(paypal.PostUrl, request);
            if (answer != "VERIFIED")
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "PayPal IPN not verified by PayPal: " + answer);
                return;
            }
            // The payment must be to this module's account: BusinessAccount may hold either the
            // receiver's email or its id, compared without case.
            if (!string.Equals(ipn["receiver_email"], paypal.BusinessAccount, StringComparison.OrdinalIgnoreCase)
                && !string.Equals(ipn["receiver_id"], paypal.BusinessAccount, StringComparison.OrdinalIgnoreCase))
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "PayPal IPN for another PayPal account: " + ipn["receiver_email"]);
                return;
            }

            decimal gross;
            decimal.TryParse(ipn["mc_gross"], NumberStyles.Number, CultureInfo.InvariantCulture, out gross);
            switch (status)
            {
                case "Completed":
                    // The total is rounded to cents first: a GrandTotal of 12.345 becomes 12.35
                    // and matches an mc_gross of 12.35, while a missing or unparsable mc_gross
                    // counts as 0. The currency must match the same three characters ConfirmOrder
                    // sent.
                    if (gross != Math.Round(booking.GrandTotal, 2, MidpointRounding.AwayFromZero)
                        || !string.Equals(ipn["mc_currency"], settings.Currency.ToString().Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                    {
                        EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format(CultureInfo.InvariantCulture,
                            "PayPal payment of {0} {1} doesn't match the booking total {2}; not marked paid", ipn["mc_gross"], ipn["mc_currency"], booking.GrandTotal));
                        return;
                    }
                    // A repeated Completed notification for a paid booking stops here, so nothing
                    // is saved and no second confirmation email goes out.
                    if (booking.PaymentStatusName == PaymentStatus.Paid) return;
                    booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    break;
                case "Pending":
                    booking.PaymentStatusId = (int)PaymentStatus.Pending;
                    break;
                case "Denied":
                case "Failed":
                case "Expired":
                case "Voided":
                    booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                // Any other status leaves the booking as it is.
                default:
                    return;
            }
            booking.Save();
            EventBooking.StoreCheckoutLoggingMessage(bookingId, "PayPal IPN verified; booking set to " + booking.PaymentStatusName);
            // The booking is reread after saving, and the confirmation email is sent only when the
            // stored status is Paid.
            booking = EventBooking.GetUserBooking(bookingId);
            if (booking.PaymentStatusName == PaymentStatus.Paid)
                booking.EmailConfirmation(true);
        }

        /// <summary>Posts the notification back to PayPal as it came, after cmd=_notify-validate; PayPal's answer or the error.</summary>
        private static string Validate(string url, HttpRequest request)
        {
            // The body is rewound when seekable, because request.Form was read first and the raw
            // body must be echoed to PayPal as it came.
            Stream input = request.InputStream;
            if (input.CanSeek) input.Position = 0;
            string body = new StreamReader(input, Encoding.UTF8).ReadToEnd();
            // With no raw body, the notification is rebuilt from the form fields, URL-encoded, in
            // the form's key order.
            if (body.Length == 0)
                body = string.Join("&", request.Form.AllKeys.Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(request.Form[k])));
            try
            {
                var validation = (HttpWebRequest)WebRequest.Create(url);
                validation.Method = "POST";
                validation.ContentType = "application/x-www-form-urlencoded";
                byte[] bytes = Encoding.UTF8.GetBytes("cmd=_notify-validate&" + body);
                using (Stream stream = validation.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
                using (WebResponse response = validation.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd().Trim();
            }
            catch (WebException ex)
            {
                // An HTTP error's response is disposed and its message returned; since that is not
                // VERIFIED, the caller stops. Other exception types reach the caller.
                using (ex.Response) return ex.Message;
            }
        }
    }
}
