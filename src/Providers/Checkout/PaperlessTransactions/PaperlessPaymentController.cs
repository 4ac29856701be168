/*
 * Charges a booking's card through Paperless Transactions. ConfirmOrder builds a JSON body with
 * CreateCreditCardPaymentJson and POSTs it with the terminal key and test flag as headers. It then
 * reads the reply and reports the outcome through the failReason out parameter, where an empty
 * string means success. When the HTTP call fails, ParseErrorMessage extracts a short message from
 * the error body. Each step and reply is recorded against the booking id through
 * EventBooking.StoreCheckoutLoggingMessage.
 */
using System;
using System.Linq;
using System.Web.Script.Serialization;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Globalization;
using System.Configuration;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.PaperlessTransactions
{
    public class PaperlessPaymentController
    {
        /// <summary>
        /// The caller tells success from failure by failReason: it is "" only when the reply says
        /// approved with status "C". Otherwise it holds a message for the user.
        /// </summary>
        public void ConfirmOrder(EventBooking booking, EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, 
            string ccy, out string failReason)
        {
            // Set first so that every path leaving the method has a non-empty failure text unless
            // approval is confirmed.
            failReason = "Your payment was not successful!";

            //Paperless Transactions API reference 
            //https://paperlesstrans.com/api/v1/post.ashx?op=get&mp=PWInitiate

            //log to the database
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("Attempt to pay with Paperless Transactions booking total: {0}", booking.GrandTotal));

            // Built before the try block, so an exception thrown while building the body reaches
            // the caller instead of setting failReason.
            string json = CreateCreditCardPaymentJson(expiryMonth, expiryYear, cardNumber, ccy, booking, eventSettings);

            // This sets a process-wide ServicePointManager value, so later HTTP requests in the
            // same application domain also use TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The PaperlessUrl app setting overrides the endpoint; when it is missing, the
            // built-in capture address is used.
            var request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["PaperlessUrl"] ?? "https://api.paperlesstrans.com/transactions/capture");
            request.ContentType = "application/json";
            request.Accept = "application/json";

            request.Method = "POST";
            request.Headers.Add("TerminalKey", eventSettings.PaperlessTransactionsSettings.TransactionKey);
            // bool.ToString() sends "True" or "False".
            request.Headers.Add("TestFlag", eventSettings.PaperlessTransactionsSettings.UseSandbox.ToString());

            // The connection is closed after this single request instead of being kept for reuse.
            request.KeepAlive = false;

            try
            {
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                // GetResponse throws WebException for error status codes, so only successful HTTP
                // replies reach the approval check here.
                using (var httpResponse = request.GetResponse() as HttpWebResponse)
                {
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        string error = streamReader.ReadToEnd();
                        // The whole reply is logged, approved or not. A missing isApproved or
                        // statusCode field, or a non-boolean isApproved, throws here and ends in
                        // the general catch below.
                        dynamic jsonResponse = JsonConvert.DeserializeObject(error);
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, DateTime.Now.ToString() + ": " + error);
                        //if successful, paperless returns statusCode = "C" (completed) and isApproved = "true"
                        if (bool.Parse(jsonResponse.isApproved.ToString()) && (jsonResponse.statusCode.ToString() == "C"))
                        {
                            // Success needs both conditions, e.g. isApproved "true" with
                            // statusCode "C"; an approved reply with any other status still counts
                            // as a failure.
                            failReason = "";
                        }
                        else
                        {
                            failReason = "Your payment was not successful!";
                        }
                    }
                }


            }
            catch (WebException wex)
            {
                // Filled by ParseErrorMessage with the raw error body, which is logged but never
                // shown to the user.
                string jsonErrorResponse = "";
                // An empty result, which means no body, non-JSON text or no message field, falls
                // back to the generic failure text on the next line.
                failReason = ParseErrorMessage(wex, out jsonErrorResponse);
                if (string.IsNullOrEmpty(failReason)) failReason = "Your payment was not successful!";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "web exception : "  + wex.Message);
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Error response from paperless: " + jsonErrorResponse);
            }
            catch (Exception ex) //some other exception
            {
                // For any other exception, its own message becomes the text shown to the user.
                failReason = ex.Message;
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Exception thrown : " + ex.Message);
            }


        }



        /// <summary>
        /// Creates a Json payment request, see the Paperless API reference
        /// </summary>
        /// <param name="expiryMonth"></param>
        /// <param name="expiryYear"></param>
        /// <param name="cardNumber"></param>
        /// <param name="ccy"></param>
        /// <param name="booking"></param>
        /// <param name="eventSettings"></param>
        /// <returns></returns>
        private string CreateCreditCardPaymentJson(int expiryMonth, int expiryYear, string cardNumber, 
                                                    string ccy,  EventBooking booking, EventSettings eventSettings)
        {
            // Pads single-digit months, so 3 becomes "03" and 11 stays "11". With expiryYear 25
            // the CardExp value is then "03/25"; the year is used as passed.
            string month = expiryMonth.ToString();
            if (expiryMonth < 10) month = "0" + expiryMonth.ToString();
            // Amounts use en-US with "0.00", so 12.5 becomes "12.50" with a dot whatever the
            // server culture. Currency is the first three characters of
            // eventSettings.Currency.ToString(), upper-cased, and the ccy argument is sent as CVV.
            var settings = new JavaScriptSerializer().Serialize(
                new
                {
                    totals = new
                    {
                        grandTotal = booking.GrandTotal.ToString("0.00", new CultureInfo("en-US")),
                        total = booking.GrandTotal.ToString("0.00", new CultureInfo("en-US"))
                    },
                    transactions = new
                    {
                        CCInfo = new
                        {
                            CardNumber = cardNumber,
                            CardExp = string.Format("{0}/{1}", month, expiryYear),
                            CardHolderName = string.Format("{0} {1}", booking.BillingAddress.FirstName, 
                                                                        booking.BillingAddress.Surname),
                            CVV = ccy,
                            Currency = eventSettings.Currency.ToString().Substring(0, 3).ToUpper(),
                            billing = new
                            {
                                Address1 = booking.BillingAddress.Address1,
                                City = booking.BillingAddress.City,
                                State = booking.BillingAddress.RegionCode,
                                Zip = booking.BillingAddress.PostCode,
                                Country = booking.BillingAddress.CountryCode
                            },
                            Email = booking.BillingAddress.EmailAddress
                        }
                    }
                });

            return settings;
        }

        /// <summary>
        /// Paperless gives rubbish error messages back, need to parse them so as not to present the error to user
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="fullJsonError"></param>
        /// <returns></returns>
        private string ParseErrorMessage(WebException ex, out string fullJsonError)
        {
            // Stays "" when the exception carries no response.
            fullJsonError = "";
            if (ex.Response != null)
            {
                using (var errorResponse = (HttpWebResponse)ex.Response)
                {
                    using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                    {
                        fullJsonError = reader.ReadToEnd();
                        try
                        {
                            dynamic json = JsonConvert.DeserializeObject(fullJsonError);
                            string message = json.message.ToString();
                            if (!string.IsNullOrEmpty(message) && message.Contains("-"))
                            {
                                // Keeps only the text between the first and second dash. For
                                // example "E100 - Card declined" gives " Card declined" with its
                                // leading space, and any text after a second dash is lost.
                                message = message.Split(new char[] { '-' })[1];
                            }
                            return message;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            // Reached when there is no response or when parsing threw; the caller then uses its
            // default message.
            return "";
        }
    }
}
