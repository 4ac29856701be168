/*
 * Charges a card through Payflow Pro in one HTTPS post. ProcessPayment gathers the booking's
 * total, billing address and the card into name-value pairs and posts them with the credentials
 * given to the constructor. It then parses the name=value answer and reports approval as a bool,
 * with a message for the buyer. The order total and the whole answer are written to the booking's
 * checkout log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.PayPalPayFlow
{
    /// <summary>
    /// A sale (TRXTYPE=S) of a card (TENDER=C) through Payflow Pro: name-value pairs posted over HTTPS, each value sent
    /// with its length tag; RESULT=0 in the answer means approved
    /// </summary>
    public class DOSaleCompleteCS
    {
        private readonly string hostUrl;
        private readonly string user;
        private readonly string vendor;
        private readonly string partner;
        private readonly string password;

        public DOSaleCompleteCS(string hostUrl, string user, string vendor, string partner, string password)
        {
            this.hostUrl = hostUrl;
            this.user = user;
            this.vendor = vendor;
            this.partner = partner;
            this.password = password;
        }

        /// <summary>
        /// Returns true only when the answer has RESULT=0. failMessage is then empty; otherwise it
        /// is PayPal's RESPMSG, a fixed text when RESPMSG is absent, or the exception message when
        /// the post or parsing throws. The fields are built before the try, so a failure there
        /// reaches the caller instead.
        /// </summary>
        public bool ProcessPayment(EventBooking booking, EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, string cvv, out string failMessage)
        {
            var address = booking.BillingAddress;
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("payflow: order total: {0}", booking.GrandTotal));
            // EXPDATE is MMYY: month 3 and year 2027 give 0327. CURRENCY is the first three
            // characters of the currency setting's name.
            var fields = new Dictionary<string, string>
            {
                { "TRXTYPE", "S" }, { "TENDER", "C" }, { "USER", user }, { "VENDOR", vendor }, { "PARTNER", partner }, { "PWD", password },
                { "ACCT", cardNumber }, { "EXPDATE", string.Format("{0:00}{1:00}", expiryMonth, expiryYear % 100) }, { "CVV2", cvv },
                { "AMT", booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture) }, { "CURRENCY", eventSettings.Currency.ToString().Substring(0, 3) },
                { "INVNUM", booking.BookingId.ToString() }, { "COMMENT1", booking.Event.EventName }, { "EMAIL", address.EmailAddress },
                { "BILLTOFIRSTNAME", address.FirstName }, { "BILLTOLASTNAME", address.Surname }, { "BILLTOSTREET", address.Address1 },
                { "BILLTOCITY", address.City }, { "BILLTOSTATE", address.RegionCode }, { "BILLTOZIP", address.PostCode }, { "BILLTOCOUNTRY", address.CountryCode }
            };
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(hostUrl);
                request.Method = "POST";
                request.ContentType = "text/namevalue";
                request.Headers.Add("X-VPS-REQUEST-ID", Guid.NewGuid().ToString("N"));
                // Each call sends a fresh request id and a client timeout of 45.
                request.Headers.Add("X-VPS-CLIENT-TIMEOUT", "45");
                // Each value goes unencoded after a bracketed length, e.g. COMMENT1[9]=Gala & Co,
                // so an '&' or '=' inside a value can still be read. A null value is sent empty
                // with length 0.
                using (var writer = new StreamWriter(request.GetRequestStream()))
                    writer.Write(string.Join("&", fields.Select(f => string.Format("{0}[{1}]={2}", f.Key, (f.Value ?? "").Length, f.Value))));
                string text;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    text = reader.ReadToEnd();
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "payflow answer: " + text);
                // Each pair splits at its first '=' only, so values may contain '='. Pieces
                // without '=' are dropped, and a repeated name makes ToDictionary throw, which the
                // catch turns into a decline.
                var answer = text.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
                bool approved = answer.TryGetValue("RESULT", out string result) && result == "0";
                failMessage = approved ? "" : answer.TryGetValue("RESPMSG", out string message) ? message : "Your payment was not successful!";
                return approved;
            }
            catch (Exception ex)
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "payflow exception: " + ex.Message);
                failMessage = ex.Message;
                return false;
            }
        }
    }
}
