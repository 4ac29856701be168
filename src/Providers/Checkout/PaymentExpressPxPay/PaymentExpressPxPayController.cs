/*
 * Runs a PxPay hosted-page checkout in two steps. ConfirmOrder builds a purchase request from the
 * booking and settings, asks PxPay for a payment page and redirects the shopper there, with return
 * URLs that carry the booking id back to the current page. HandleCallBack later reads the
 * gateway's result token from the request and has PxPay decode it. It then stores Paid or
 * ErrorOccurred on the booking and emails a confirmation once the booking is paid. Every step is
 * written to the booking's checkout log.
 */
using System.Globalization;
using System.Net;
using System.Web;
using EventPlannerModule.Model;
using EventPlannerModule.Model.GatewayCallback;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using DotNetNuke.Services.Exceptions;
using System.Security.Cryptography.X509Certificates;

namespace EventPlannerModule.Providers.Checkout.PaymentExpressPxPay
{
    public class PaymentExpressPxPayController
    {
        public static void HandleCallBack(EventBooking booking, EventSettings eventSettings)
        {
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Start to handle callback.");
            // Only a booking still in Processing is updated, so a repeated callback for a booking
            // already marked Paid or ErrorOccurred changes nothing and sends no second email.
            if (booking.PaymentStatusName == PaymentStatus.Processing)
            {
                var pxPay = new PxPay(eventSettings.PaymentExpressPxPaySettings.PxPayUserId, eventSettings.PaymentExpressPxPaySettings.PxPayKey, eventSettings.PaymentExpressPxPaySettings.Endpoint);

                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, HttpContext.Current.Request["result"]);
                ResponseOutput res = pxPay.ProcessResponse(HttpContext.Current.Request["result"]);

                // Both flags must be exactly the string "1" and the merchant reference this booking's id;
                // any other value, including null, marks the booking as failed.
                if (res.valid == "1" && res.Success == "1" && res.MerchantReference == booking.BookingId.ToString())
                {
                    booking.PaymentStatusId = (int)EventPlannerModule.Model.SignUpToEvent.PaymentStatus.Paid;
                }
                else
                {
                    booking.PaymentStatusId = (int)EventPlannerModule.Model.SignUpToEvent.PaymentStatus.ErrorOccurred;
                }
                booking.Save();

                // For confirmation emails to be sent, requery the booking.
                booking = EventBooking.GetUserBooking(booking.BookingId);
                if (booking.PaymentStatusName == PaymentStatus.Paid)
                    booking.EmailConfirmation(true);
            }
            else
            {

                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("status not processing so just regard as it may be a hack"));
            }
        }

        public static void ConfirmOrder(EventBooking booking, EventSettings eventSettings)
        {
            // Sets the process-wide protocol to TLS 1.2 only, which affects every later outgoing
            // connection in this process, not just this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("start to construct message for payment express provider: order total: {0}", booking.TotalCost));
            var pxPay = new PxPay(eventSettings.PaymentExpressPxPaySettings.PxPayUserId, eventSettings.PaymentExpressPxPaySettings.PxPayKey, eventSettings.PaymentExpressPxPaySettings.Endpoint);

            var request = new RequestInput();
            // The fixed format and en-US culture give two decimals with a dot whatever the server
            // culture, so 12.5 becomes "12.50" and 1234.5 becomes "1234.50".
            request.AmountInput = booking.GrandTotal.ToString("0.00", new CultureInfo("en-US"));
            // Keeps the first three characters of the currency's string form; a form shorter than
            // three characters throws.
            request.CurrencyInput = eventSettings.Currency.ToString().Substring(0, 3);
            request.MerchantReference = booking.BookingId.ToString();
            request.TxnType = "Purchase";
            request.UrlFail = PayPalCheckoutController.AppendQuery(HttpContext.Current.Request.Url.AbsoluteUri,
                                            string.Format("GatewayExit=fail&Provider=PaymentExpressPxPay&bookingId={0}", booking.BookingId));
            request.UrlSuccess = PayPalCheckoutController.AppendQuery(HttpContext.Current.Request.Url.AbsoluteUri,
                                               string.Format("GatewayExit=success&Provider=PaymentExpressPxPay&bookingId={0}", booking.BookingId));
            request.TxnId = booking.BookingId.ToString();
            request.EmailAddress = booking.BillingAddress.EmailAddress;
            request.PhoneNumber = booking.BillingAddress.Phone;

            RequestOutput res = pxPay.GenerateRequest(request);
            if (res.valid == "1")
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,"valid response send user to merchant to pay");
                // Response.Redirect ends the response here, so nothing after it runs on the valid
                // path.
                HttpContext.Current.Response.Redirect(res.Url);
            }
            else
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "invalid response unable to send user to merchant account to pay.");
            }
        }
    }
}
