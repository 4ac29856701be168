/*
 * Charges a booking's grand total to a card in one synchronous call to the Authorize.Net JSON API
 * and reports whether the charge was approved. CompleteTransaction builds the request from the
 * module's gateway settings and the booking's billing address, then posts it. It logs the total
 * and the raw answer against the booking and maps the answer to an AuthNetTransactionResult. Any
 * exception raised while calling or parsing is not rethrown; it becomes a failed result that
 * carries the exception's message.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.Providers.Checkout.AuthorizeNet
{
    /// <summary>Whether the card was charged, and the gateway's words for it</summary>
    public class AuthNetTransactionResult
    {
        public bool Succeeded { get; set; }
        public object Message { get; set; }
    }

    /// <summary>
    /// Charges a card with one createTransactionRequest (authCaptureTransaction) to the Authorize.Net JSON API
    /// </summary>
    public static class AuthNetController
    {
        public static AuthNetTransactionResult CompleteTransaction(EventBooking booking, EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, string cvv)
        {
            var settings = eventSettings.AuthorizeNetGatewaySettings;
            var address = booking.BillingAddress;
            // The total is logged before anything is sent, so the booking's log shows the
            // attempted amount even when the call later throws.
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("authorize.net: order total: {0}", booking.GrandTotal));
            // The amount always uses a dot and two decimals whatever the server culture, so 12.5
            // is sent as "12.50". The expiry is a four-digit year, a dash and a two-digit month,
            // so month 3 is sent as "03". State and country go as the codes looked up from the
            // host's lists, or as the plain names when those aren't listed.
            var request = new JObject
            {
                ["createTransactionRequest"] = new JObject
                {
                    ["merchantAuthentication"] = new JObject { ["name"] = settings.ApiLoginId, ["transactionKey"] = settings.TransactionKey },
                    ["refId"] = booking.BookingId.ToString(),
                    ["transactionRequest"] = new JObject
                    {
                        ["transactionType"] = "authCaptureTransaction",
                        ["amount"] = booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture),
                        ["payment"] = new JObject { ["creditCard"] = new JObject { ["cardNumber"] = cardNumber, ["expirationDate"] = string.Format("{0:0000}-{1:00}", expiryYear, expiryMonth), ["cardCode"] = cvv } },
                        ["order"] = new JObject { ["invoiceNumber"] = booking.BookingId.ToString(), ["description"] = booking.Event.EventName },
                        ["customer"] = new JObject { ["email"] = address.EmailAddress },
                        ["billTo"] = new JObject { ["firstName"] = address.FirstName, ["lastName"] = address.Surname, ["address"] = address.Address1, ["city"] = address.City, ["state"] = address.RegionCode, ["zip"] = address.PostCode, ["country"] = address.CountryCode }
                    }
                }
            };
            try
            {
                // The AuthorizeNetUrl appSettings key, when set, overrides both endpoints;
                // otherwise IsTest chooses the sandbox or the live one.
                var webRequest = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["AuthorizeNetUrl"] ?? (settings.IsTest ? "https://apitest.authorize.net/xml/v1/request.api" : "https://api.authorize.net/xml/v1/request.api"));
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json";
                // UTF8Encoding(false) writes no byte-order mark in front of the JSON.
                using (var writer = new StreamWriter(webRequest.GetRequestStream(), new UTF8Encoding(false)))
                    writer.Write(request.ToString());
                string text;
                // A leading byte-order mark is trimmed so that logging and parsing start at the
                // JSON itself.
                using (var reader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    text = reader.ReadToEnd().TrimStart('\uFEFF');
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "authorize.net answer: " + text);
                var response = JObject.Parse(text);
                var transaction = response["transactionResponse"];
                // Only response code "1" counts as approved, and a missing transactionResponse
                // leaves approved false.
                bool approved = (string)transaction?["responseCode"] == "1";
                // Because ?? binds tighter than ?:, a refusal takes the first transaction error
                // text and, when there is none, the first top-level message text. An answer with
                // no transactionResponse at all reports the API's own message.
                string message = approved ? (string)transaction.SelectToken("messages[0].description")
                    : (string)transaction?.SelectToken("errors[0].errorText") ?? (string)response.SelectToken("messages.message[0].text");
                return new AuthNetTransactionResult { Succeeded = approved, Message = message ?? "" };
            }
            catch (Exception ex)
            {
                // An HTTP error status makes GetResponse throw a WebException, so such answers end
                // up here with their body unread.
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "authorize.net exception: " + ex.Message);
                return new AuthNetTransactionResult { Succeeded = false, Message = ex.Message };
            }
        }
    }
}
