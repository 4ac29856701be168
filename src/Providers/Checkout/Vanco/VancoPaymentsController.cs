/*
 * Charges a card through a payment gateway's JSON API in two POST requests: card details are first
 * sent to a tokenize endpoint to get a payment-method token, and a one-time payment for the
 * booking's grand total is then posted against that token. ConfirmOrder drives the flow by calling
 * CreatePaymentProfile and then CreatePaymentJSON. It reports the outcome only through its
 * failReason out parameter, where an empty string means success. Both requests carry a bearer
 * secret key and a PCCT header taken from the event settings. Web errors in either step go through
 * ParseErrorMessage, which pulls a readable message from the error body.
 */
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Users;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace EventPlannerModule.Providers.Checkout.Vanco
{
    public class VancoPaymentsController
    {
        public VancoPaymentsController()
        {
        }

        /// <summary>
        /// Returns the token, or "" on any failure, with failReason set to the reason. The card is
        /// serialized before the try block, so expiryYear must have at least four digits:
        /// Substring(2,2) on a shorter string throws to the caller rather than setting failReason.
        /// </summary>
        public String CreatePaymentProfile(Model.EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, string ccy, Model.SignUpToEvent.EventBooking booking, out string failReason)
        {
            // This assignment is process-wide, so it changes the protocol for every later
            // ServicePointManager connection in the application domain, not just this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The default failure text stays unless a token is actually returned.
            failReason = "Your payment was not successful!";
            var request = (HttpWebRequest)WebRequest.Create(String.Format("{0}/tokenize", eventSettings.VancoSettings.CreateProfilePostUrl));
            request.ContentType = "application/json";
            request.Accept = "application/json";
            request.Method = "POST";
            request.Headers.Add("Authorization", "Bearer " + eventSettings.VancoSettings.SecretKey);
            request.Headers.Add("PCCT", eventSettings.VancoSettings.PCCT);
            request.KeepAlive = false;
            var month = expiryMonth.ToString();
            // Pads single-digit months, e.g. 3 becomes "03" while 11 stays "11"; the year 2027 is
            // sent as "27".
            if (expiryMonth < 10) month = "0" + expiryMonth.ToString();
            var strJSON = new JavaScriptSerializer().Serialize(new
            {
                primaryAccountNumber = cardNumber,
                expirationMonth = month,
                expirationYear = expiryYear.ToString().Substring(2,2),
                accountHolder = String.Format("{0} {1}", booking.BillingAddress.FirstName, booking.BillingAddress.Surname),
                accountHolderStreet = booking.BillingAddress.Address1,
                accountHolderZipCode = booking.BillingAddress.PostCode,
                active = false
            });
            try
            {
                using (var writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(strJSON);
                    writer.Flush();
                    writer.Close();
                }
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        //result of response.
                        string retrunvalue = sr.ReadToEnd();
                        dynamic item = JsonConvert.DeserializeObject(retrunvalue);
                        // A token that is missing or empty counts as failure, so callers can rely
                        // on failReason being empty only when a usable token is returned.
                        if (item.paymentMethodToken != null && item.paymentMethodToken.ToString() != "")
                        {
                            failReason = "";
                            return item.paymentMethodToken.ToString();
                        }

                        failReason = "Your payment was not successful!";

                    }
                }
            }
            catch (WebException ex)
            {
                string errorText = "";
                // The gateway's own message is preferred; the generic text covers an empty result.
                failReason = ParseErrorMessage(ex, out errorText);
                if (String.IsNullOrEmpty(failReason)) failReason = "Your payment was not successful!";
            }
            catch (Exception ex)
            {
                // Covers failures other than HTTP errors, such as a body that is not JSON or one
                // that leaves the dynamic lookup unusable.
                failReason = ex.Message;
            }
            // An empty return together with a non-empty failReason signals failure to
            // ConfirmOrder.
            return "";

        }

        /// <summary>
        /// Tokenizes the card, then charges booking.GrandTotal. It logs the attempt and the
        /// gateway's reply against the booking id, and leaves failReason empty only when the
        /// gateway reports success.
        /// </summary>
        public void ConfirmOrder(Model.SignUpToEvent.EventBooking booking, Model.EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, string ccy, out string failReason)
        {
            failReason = "Your payment was not successful!";
            string text = "";

            var paymentId = CreatePaymentProfile(eventSettings, cardNumber, expiryMonth, expiryYear, ccy, booking, out text);
            // Both checks are needed: a non-empty text with a token, or an empty token with empty
            // text, must each stop the charge.
            if (!String.IsNullOrEmpty(text) || String.IsNullOrEmpty(paymentId))
            {
                failReason = text;
            }
            else
            {
                var items = new List<ItemsDto>();
                Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("Attempt to pay with Vanco order total: {0}", booking.GrandTotal));

                // Builds a line description such as "Gala (1 May - 2 May). Jane Doe" from the
                // event name, formatted dates and customer name.
                string title = string.Format("{0} ({1} - {2}). {3}", booking.Event.EventName, booking.Event.FormatDate(booking.EventStartDate), booking.Event.FormatDate(booking.EventEndDate), booking.CustomerNameFull);

                // Exactly one line item carries the whole grand total, formatted with en-US so the
                // decimal separator is always a point, e.g. 1234.5 becomes "1234.50".
                items.Add(new ItemsDto
                {
                    description = title,
                    extendedPrice = booking.GrandTotal.ToString("0.00", new CultureInfo("en-US")),
                    productCode = booking.BookingId.ToString()
                });

                string payment = CreatePaymentJSON(paymentId, booking.GrandTotal, booking.BookingId, items);

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // Unlike tokenizing, this uses CreatePaymentPostUrl and the versioned payments
                // path.
                var request = (HttpWebRequest)WebRequest.Create(String.Format("{0}/v1/payments", eventSettings.VancoSettings.CreatePaymentPostUrl));
                request.ContentType = "application/json";
                request.Accept = "application/json";
                request.Method = "POST";
                request.Headers.Add("Authorization", "Bearer " + eventSettings.VancoSettings.SecretKey);
                // A new key is generated on every call, so repeating ConfirmOrder for the same
                // booking is not deduplicated by this header; the payload's enableDuplicateCheck
                // flag is what is sent for that.
                request.Headers.Add("Idempotency-Key", Guid.NewGuid().ToString());
                request.Headers.Add("PCCT", eventSettings.VancoSettings.PCCT);
                request.KeepAlive = false;

                try
                {
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                    {
                        writer.Write(payment);
                        writer.Flush();
                        writer.Close();
                    }
                    using (var response = request.GetResponse() as HttpWebResponse)
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            //result of response.
                            string retrunvalue = sr.ReadToEnd();
                            dynamic item = JsonConvert.DeserializeObject(retrunvalue);
                            // The raw reply is logged before it is judged, so declined responses
                            // are kept in the checkout log too.
                            Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, DateTime.Now.ToString() + ": " + retrunvalue);

                            // Success needs both a responseCode of "201" and a status of "Success"
                            // in the body; any other combination is treated as a failed payment.
                            if (item.responseCode != null && item.responseCode.ToString() == "201" && item.status != null && item.status.ToString() == "Success")
                            {
                                failReason = "";
                            }
                            else
                            {
                                failReason = "Your payment was not successful!";
                            }
                        }
                    }
                }
                catch (WebException ex)
                {
                    string errorText = "";
                    failReason = ParseErrorMessage(ex, out errorText);
                    if (String.IsNullOrEmpty(failReason)) failReason = "Your payment was not successful!";
                    // Both the transport message and the raw error body are logged for the
                    // booking.
                    Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "web exception : " + ex.Message);
                    Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Error response from Vanco: " + errorText);
                }
                catch (Exception ex)
                {
                    failReason = ex.Message;
                    Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Exception thrown : " + ex.Message);
                }

            }
        }

        /// <summary>
        /// Returns the JSON body's message field when one is present, mapping the address-required
        /// message to a hint about the user's profile, and otherwise falls back to the exception's
        /// message. The raw body is always handed back in fullJsonError for logging.
        /// </summary>
        private string ParseErrorMessage(WebException ex, out string fullJsonError)
        {
            fullJsonError = "";
            if (ex.Response != null)
            {
                // Disposing here closes the error response, which the WebException keeps open
                // until read.
                using (var response = (HttpWebResponse)ex.Response)
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        //result of response.
                        fullJsonError = sr.ReadToEnd();
                        // Non-JSON error bodies throw during parsing, and that is ignored so the
                        // method falls through to ex.Message.
                        try
                        {
                            dynamic item = JsonConvert.DeserializeObject(fullJsonError);
                            if (item != null && item.message != null && item.message.ToString() != "")
                            {
                                string message = item.message.ToString();
                                if (message == "Address is Required.") return "Add an address under your profile (under My Account)";
                                return message;
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }

            }

            return ex.Message;
        }

        /// <summary>
        /// Builds the one-time charge body: the amount uses en-US formatting like the line items,
        /// the booking id becomes the reference id, and duplicate checking and email confirmation
        /// are requested.
        /// </summary>
        private string CreatePaymentJSON(string paymentId, decimal amount, int refernceId, IList<ItemsDto> items)
        {
            string strJSON = "";

            strJSON = new JavaScriptSerializer().Serialize(new
            {
                items = items.ToArray(),
                amount = amount.ToString("0.00", new CultureInfo("en-US")),
                paymentToken = paymentId,
                enableDuplicateCheck = true,
                referenceId = refernceId.ToString(),
                enableEmailConfirmation = true,
                type = "oneTime"         
            });

            return strJSON;
        }
    }

}
