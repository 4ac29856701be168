/*
 * Handles Virtual Merchant hosted card sales across two requests. CompleteTransaction builds a
 * form of ssl_ fields from the booking, the card data and the merchant credentials, saves the
 * browser's return URL on the booking, and posts the form to the gateway. Every receipt URL in
 * that form points at CallbackHandler.ashx with the booking id. HandleCallBack runs when the
 * gateway posts back: it reloads the booking, checks the posted invoice number, result code,
 * message and amount, and marks the booking Paid or Fail. It emails a confirmation when the
 * booking is paid and hands back the saved return URL. The booking's HeartLandTransactionInfo
 * field links the two steps.
 */
using System;
using System.Globalization;
using System.Text;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{
    public class VirtualMerchantController
    {
        /// <summary>
        /// Sets no payment status; that is left to HandleCallBack. ccy is sent as the CVV2 value.
        /// </summary>
        public static void CompleteTransaction(EventBooking booking, EventSettings eventSettings, string cardNumber, int endMonth, int endYear, string ccy)
        {
            // Sets TLS 1.2 process-wide for outgoing connections before the gateway is contacted.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // en-US formatting gives amounts a dot decimal separator whatever the server culture,
            // e.g. 1234.5 is sent as "1234.50".
            CultureInfo serverCulture = new CultureInfo("en-US");
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("Start process to checkout with Virtual merchant: Live system: {0}", eventSettings.VirtualMerchantSettings.UseSandbox));
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("Virtual merchant: order total: {0}", booking.GrandTotal));

            //handle the HTTP post.  The sole purpose here is to throw the form
            RemoteForm payForm = new RemoteForm("virtualMerchantForm", eventSettings.VirtualMerchantSettings.PostUrl);
            payForm.Fields.Add("ssl_transaction_type", "ccsale");
            payForm.Fields.Add("ssl_merchant_id", eventSettings.VirtualMerchantSettings.MerchantId);
            payForm.Fields.Add("ssl_user_id", eventSettings.VirtualMerchantSettings.UserId);
            payForm.Fields.Add("ssl_pin", eventSettings.VirtualMerchantSettings.Pin);
            payForm.Fields.Add("ssl_show_form", "False");
            payForm.Fields.Add("ssl_card_number", cardNumber);
            payForm.Fields.Add("ssl_customer_code", booking.UserId.ToString());

            // The 00 format pads single-digit months, e.g. 3 becomes "03".
            string month = string.Format("{0:00}", endMonth);

            // Keeps the last two digits of a four-digit year: 2027 gives "27", so expDt is "0327".
            // A year shorter than four digits makes Substring throw.
            string expDt = month + endYear.ToString().Substring(2, 2);
            payForm.Fields.Add("ssl_exp_date", expDt);
            // This two-decimal GrandTotal is what HandleCallBack later compares with the posted
            // ssl_amount.
            payForm.Fields.Add("ssl_amount", booking.GrandTotal.ToString("0.00", serverCulture));
            payForm.Fields.Add("ssl_salestax", booking.Tax.ToString("0.00", serverCulture));
            payForm.Fields.Add("ssl_cvv2cvc2_indicator", "1");
            payForm.Fields.Add("ssl_cvv2cvc2", ccy);
            payForm.Fields.Add("ssl_first_name", booking.BillingAddress.FirstName);
            payForm.Fields.Add("ssl_last_name", booking.BillingAddress.Surname);
            payForm.Fields.Add("ssl_avs_address", booking.BillingAddress.Address1);
            payForm.Fields.Add("ssl_city", booking.BillingAddress.City);
            payForm.Fields.Add("ssl_state", booking.BillingAddress.RegionCode);
            payForm.Fields.Add("ssl_country", booking.BillingAddress.CountryCode);
            payForm.Fields.Add("ssl_avs_zip", booking.BillingAddress.PostCode);
            payForm.Fields.Add("ssl_email", booking.BillingAddress.EmailAddress);
            payForm.Fields.Add("ssl_phone", booking.BillingAddress.Phone);
            payForm.Fields.Add("ssl_invoice_number", booking.BookingId.ToString());

            payForm.Fields.Add("ssl_result_format", "HTML");
            // Declined results are POSTed back, which is why HandleCallBack reads them from
            // Request.Form.
            payForm.Fields.Add("ssl_receipt_decl_method", "POST");
            string appPath = "";

            if (HttpContext.Current.Request.Url != null)
            {
                // Cuts the current absolute URI just after the application path. The path is
                // searched for only after the authority, so a match inside the scheme or host is
                // not picked. Searching uses lower-cased copies, while the cut keeps the original
                // casing. For example, if the authority starts at index 8 and is 11 characters
                // long and ApplicationPath is "/site", the search starts at 19, finds "/site" at
                // 19, and the cut ends at 24.
                appPath =
                    HttpContext.Current.Request.Url.AbsoluteUri.Substring(0,
                        HttpContext.Current.Request.Url.AbsoluteUri.ToLower().IndexOf(
                            HttpContext.Current.Request.ApplicationPath.ToLower(),
                            HttpContext.Current.Request.Url.AbsoluteUri.ToLower().IndexOf(HttpContext.Current.Request.Url.Authority.ToLower()) +
                            HttpContext.Current.Request.Url.Authority.Length) +
                        HttpContext.Current.Request.ApplicationPath.Length);
            }

            // All receipt URLs point at the callback handler with the booking id, which
            // HandleCallBack parses back out of the query.
            string host = string.Format("{0}/DesktopModules/EventPlannerModule/Providers/Checkout/VirtualMerchant/CallbackHandler.ashx?&bookingId={1}", appPath, booking.BookingId);
            // The browser's return URL: the current page with GatewayExit=success, Provider and
            // bookingId added. It is used for approved and declined results alike; the booking
            // status carries the outcome.
            string ruls = PayPalCheckout.PayPalCheckoutController.AppendQuery(HttpContext.Current.Request.Url.AbsoluteUri, string.Format("GatewayExit=success&Provider=VirtualMerchant&bookingId={0}", booking.BookingId));

            // HeartLandTransactionInfo is reused to hold the return URL. Saving before the post
            // lets HandleCallBack, which runs in a later request, read it back from storage.
            booking.HeartLandTransactionInfo = ruls;
            booking.Save();

            payForm.Fields.Add("ssl_receipt_decl_post_url", host);

            payForm.Fields.Add("ssl_receipt_apprvl_method", "POST");
            payForm.Fields.Add("ssl_receipt_apprvl_post_url", host);
            payForm.Fields.Add("ssl_receipt_link_text", DotNetNuke.Services.Localization.Localization.GetString("lblReturnButtonText", DotNetNuke.Common.Globals.ResolveUrl(@"~/desktopmodules/eventplannermodule/Providers/Checkout/VirtualMerchant/App_localresources/VirtualMerchantAdmin.ascx.resx")));
            payForm.Fields.Add("ssl_receipt_link_url", host);

            // Everything the callback needs must already be saved before this post.
            payForm.Post();

        }

        /// <summary>
        /// Called by CallbackHandler with the gateway's post. bookingId is read from the request
        /// and parsed with int.Parse, so a missing or non-numeric value throws.
        /// </summary>
        public static void HandleCallBack(HttpContext context, out string redirectUrl)
        {
            bool isSuccess = false;
            redirectUrl = "";
            int bookingId = int.Parse(context.Request["bookingId"].ToString());
            EventBooking booking = EventBooking.GetUserBooking(bookingId);
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "User return to site, start process to handle callback, gateway exit: " + context.Request.QueryString["gatewayexit"]);
            // Wraps the posted form; the whole object is then serialized into the checkout log.
            VirtualPaymentResponseParams vParam = new VirtualPaymentResponseParams(context.Request.Form, context.Request.BinaryRead(context.Request.ContentLength));

            EventBooking.StoreCheckoutLoggingMessage(bookingId, BLL.Utility.SerializeObject<VirtualPaymentResponseParams>(vParam));

            // The checks run in order and stop at the first mismatch. Every failure except the
            // invoice-number mismatch logs the value that failed.
            if (vParam.ssl_invoice_number != bookingId.ToString())
            {
                isSuccess = false;
                
            }
            else if (!vParam.ssl_result.Equals("0"))
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("invalid ssl_result: {0}", vParam.ssl_result));
                isSuccess = false;
            }
            else if (!vParam.ssl_result_message.Equals("APPROVAL", StringComparison.CurrentCultureIgnoreCase))
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("invalid ssl_result_message: {0}", vParam.ssl_result_message));
                isSuccess = false;
            }
            else if (Math.Round(booking.GrandTotal, 2, MidpointRounding.AwayFromZero) != decimal.Parse(vParam.ssl_amount, CultureInfo.InvariantCulture))
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("invalid ssl_amount: {0}", vParam.ssl_amount));
                isSuccess = false;
            }
            else
            {
                isSuccess = true;
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "Payment passed validation, mark as paid and send emails.");
            }

            if (isSuccess)
            {
                booking.PaymentStatusId = (int)PaymentStatus.Paid;
            }
            else
            {
                booking.PaymentStatusId = (int)PaymentStatus.Fail;
            }
            booking.Save();
            
            //need to re-get the booking from the db since different transaction will get different message
            booking = EventBooking.GetUserBooking(booking.BookingId);
            // The confirmation email goes out only when the reloaded booking reads as Paid.
            if (booking.PaymentStatusName == PaymentStatus.Paid)
                booking.EmailConfirmation(true);

            //after done, the customer will be redirected to callback method.
            redirectUrl = booking.HeartLandTransactionInfo;
            EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("redirect URL: {0}", redirectUrl));
        }
    }
}
