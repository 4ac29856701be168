/*
 * Runs one hosted payment per gateway from checkout to the buyer's return. NewBooking stores
 * settings for every gateway under a fresh module id and saves a 12.50 booking, and Checkout hands
 * it to CheckoutController. The buyer's browser is imitated by following the resulting redirect
 * (Get) or posting the rendered form (Submit) with a client that leaves redirects unfollowed. The
 * return link on the gateway service's page is parsed, and its values are passed to the controller
 * call the booking page would make. AssertUnpaid checks three things: the status is not Paid, the
 * service's recorded request carried the amount and booking reference, and CheckoutLogging holds
 * the expected message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout;
using EventPlannerModule.Providers.Checkout.DirectOneHostedPayment;
using EventPlannerModule.Providers.Checkout.PaymentExpressPxPay;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using EventPlannerModule.Providers.Checkout.PayPalStandard;
using EventPlannerModule.Providers.Checkout.SagePayForm;
using EventPlannerModule.Providers.Checkout.VirtualMerchant;
using EventPlannerModule.Tests.Support;
using MySqlConnector;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // Paying a booking of 12.50 USD through a gateway that sends the buyer away: CheckoutController answers the booking
    // page with a redirect or a form for the gateway, which the test follows as the buyer's browser to the gateway's
    // stand-in (stubs/services); the stand-in declines and sends the buyer back, and the buyer's return is handled by the
    // gateway controller the booking page calls (SignUpToEvent). The paid answers come from the tests' GatewayResponder
    // or, for a gateway that only answers through the buyer's return, from the test itself.
    public class HostedGatewayTests
    {
        /// <summary>
        /// Shared by NewBooking's SagePay settings and the test's own Encrypt call, so a crypt
        /// built in the test decrypts with the module's configured password; the two must stay
        /// equal.
        /// </summary>
        private const string SagePayPassword = "0123456789abcdef";
        /// <summary>
        /// Redirects are not followed, so Submit can read a Location header instead of the page
        /// behind it; being static, one client serves every test.
        /// </summary>
        private static readonly HttpClient Buyer = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        public HostedGatewayTests()
        {
            // xUnit builds a new instance for each test, so every test starts with a fresh
            // in-process request and a started GatewayResponder.
            InProcess.Request();
            GatewayResponder.Start();
        }

        [Fact]
        public void PayPalCheckoutCaptureDeclinedOrPaid()
        {
            var booking = NewBooking(out var settings);
            // Records from earlier tests stay in the list, so counting them first lets
            // AssertUnpaid look only at requests this checkout caused.
            int before = Site.Records("paypal").Count;
            // The page must be started before Checkout, because the redirect or form the checkout
            // produces is read back from this page object.
            var page = PageRequest.Start("tabid=1");
            Assert.Null(Checkout(booking, settings, PaymentGateway.PayPalCheckout));

            // The declined page's return link carries GatewayExit, bookingId and token, the same
            // query the booking page would receive from the buyer.
            var back = Query(ReturnLink(Get(page.RedirectLocation)));
            Assert.Equal("return", back["GatewayExit"]);
            // The booking id and token come from the link rather than the test's own booking, so
            // the link itself must name the right booking and order.
            var result = new PayPalCheckoutController(settings).HandleReturn(int.Parse(back["bookingId"]), booking.TabModuleId, back["token"], out _, out _, out var kind);
            Assert.Equal(PayPalReturnResult.Failed, result);
            Assert.Equal(PayPalFailureKind.Declined, kind);
            // The recorded order request must carry the 12.50 total and the custom id
            // EP|bookingId, and the log must show the decline.
            AssertUnpaid(booking, "paypal", before, "\"value\":\"12.50\"", "EP|" + booking.BookingId, "DECLINED");

            // The paid path uses a fresh booking, so the declined booking's state plays no part.
            booking = NewBooking(out settings);
            PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.PayPalCheckout);
            // The order id saved on the booking during checkout is what the return carries as its
            // token, so the capture answer below echoes it.
            string order = EventBooking.GetAttribute(booking.BookingId, PayPalCheckoutController.AttrPayPalOrderId);
            // Only paths ending in /capture get the COMPLETED answer; its custom_id and its 12.50
            // USD amount describe this booking's payment.
            using (GatewayResponder.Answer("paypal", path => path.EndsWith("/capture") ? "{\"id\":\"" + order + "\",\"status\":\"COMPLETED\",\"purchase_units\":[{\"custom_id\":\"EP|"
                + booking.BookingId + "\",\"payments\":{\"captures\":[{\"id\":\"CAP1\",\"status\":\"COMPLETED\",\"amount\":{\"currency_code\":\"USD\",\"value\":\"12.50\"}}]}}]}" : null))
                Assert.Equal(PayPalReturnResult.Paid, new PayPalCheckoutController(settings).HandleReturn(booking.BookingId, booking.TabModuleId, order, out _, out _, out _));
            // The status is read again from storage, so the assertion checks what HandleReturn
            // persisted.
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
        }

        [Fact]
        public void PayPalStandardCancelledOrPaidByItsNotification()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("paypalstandard").Count;
            var page = PageRequest.Start("tabid=1");
            Assert.Null(Checkout(booking, settings, PaymentGateway.PayPalPayment));

            // This gateway puts a form into the page output instead of a redirect, so Submit posts
            // it as the buyer's browser would.
            var back = Query(ReturnLink(Submit(page.Output)));
            Assert.Equal("cancel", back["GatewayExit"]);
            // payPalId carries the booking id on the return, the same key Notify sets in its own
            // query.
            Assert.Equal(booking.BookingId.ToString(), back["payPalId"]);
            // a notification PayPal didn't send is refused when PayPal (the stand-in) is asked to verify it
            Notify(booking, settings, "12.50");
            // The form the buyer posted shows the 12.50 amount and the booking id as invoice, and
            // the log holds the refusal.
            AssertUnpaid(booking, "paypalstandard", before, "\"amount\":\"12.50\"", "\"invoice\":\"" + booking.BookingId + "\"", "not verified by PayPal: INVALID");

            // Every verification now answers VERIFIED, so only the notification's own content can
            // keep the booking unpaid.
            using (GatewayResponder.Answer("paypalstandard", path => "VERIFIED"))
            {
                // A verified notification of 1.00 against a 12.50 booking must not mark it paid;
                // only the matching gross of 12.50 does.
                Notify(booking, settings, "1.00");
                Assert.NotEqual(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
                Notify(booking, settings, "12.50");
            }
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
        }

        [Fact]
        public void SagePayFormNotAuthorisedOrPaid()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("sagepay").Count;
            var page = PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.SagePayForm);

            // The link is kept whole because its query is replayed below as the booking page's
            // request.
            var back = ReturnLink(Submit(page.Output));
            var query = Query(back);
            Assert.Equal("fail", query["GatewayExit"]);
            // The crypt is not an argument of HandleCallBack, so the return's query is made the
            // current request first.
            PageRequest.Start(new Uri(back).Query.TrimStart('?'));
            SagePayFormController.HandleCallBack(int.Parse(query["bookingId"]), settings);
            // VendorTxCode is checked only up to the booking id and hyphen; the suffix after them
            // is not fixed here.
            AssertUnpaid(booking, "sagepay", before, "\"Amount\":\"12.50\"", "\"VendorTxCode\":\"" + booking.BookingId + "-", "Status NOTAUTHED");

            booking = NewBooking(out settings);
            // Built with the module's own password so it decrypts like a gateway reply;
            // VendorTxCode bookingId-1 keeps the bookingId-suffix form, with Status OK and Amount
            // 12.50.
            string paid = SagePayFormController.Encrypt("VendorTxCode=" + booking.BookingId + "-1&VPSTxId={1}&Status=OK&StatusDetail=0000 : Authorised&Amount=12.50", SagePayPassword);
            // UrlEncode keeps the characters of the encrypted text intact through query parsing.
            PageRequest.Start("tabid=1&GatewayExit=success&Provider=SagePayForm&bookingId=" + booking.BookingId + "&crypt=" + HttpUtility.UrlEncode(paid));
            SagePayFormController.HandleCallBack(booking.BookingId, settings);
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
        }

        [Fact]
        public void PxPayDeclinedOrPaid()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("pxpay").Count;
            var page = PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.PaymentExpressPxPay);

            // This gateway answers checkout with a redirect, so Get follows it to the page that
            // offers the return link.
            string back = ReturnLink(Get(page.RedirectLocation));
            Assert.Equal("fail", Query(back)["GatewayExit"]);
            PageRequest.Start(new Uri(back).Query.TrimStart('?'));
            // HandleCallBack takes the booking as read back from storage, and the rest of the
            // return from the replayed request.
            PaymentExpressPxPayController.HandleCallBack(EventBooking.GetUserBooking(booking.BookingId), settings);
            // A decline is stored as ErrorOccurred rather than being left as Processing.
            Assert.Equal(PaymentStatus.ErrorOccurred, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
            AssertUnpaid(booking, "pxpay", before, "\"AmountInput\":\"12.50\"", "\"MerchantReference\":\"" + booking.BookingId + "\"", "Start to handle callback.");

            booking = NewBooking(out settings);
            var other = NewBooking(out settings);
            // The approved answer names booking as its merchant reference, so only the callback
            // for booking matches it.
            string approved = "<Response valid=\"1\"><Success>1</Success><MerchantReference>" + booking.BookingId + "</MerchantReference><ResponseText>APPROVED</ResponseText></Response>";
            // Every request to this service now gets the approved answer, whatever its path or
            // token.
            using (GatewayResponder.Answer("pxpay", path => approved))
            {
                // the token of one paid booking brought back with another booking's id pays only its own
                PageRequest.Start("tabid=1&GatewayExit=success&Provider=PaymentExpressPxPay&bookingId=" + other.BookingId + "&result=token1");
                PaymentExpressPxPayController.HandleCallBack(other, settings);
                PageRequest.Start("tabid=1&GatewayExit=success&Provider=PaymentExpressPxPay&bookingId=" + booking.BookingId + "&result=token1");
                PaymentExpressPxPayController.HandleCallBack(booking, settings);
            }
            // other ends as ErrorOccurred even though the service said APPROVED, because the
            // answer's reference is not its id.
            Assert.Equal(PaymentStatus.ErrorOccurred, EventBooking.GetUserBooking(other.BookingId).PaymentStatusName);
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
        }

        [Fact]
        public void PxPayReturnAddressesOnAPageAddressWithoutQuery()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("pxpay").Count;
            // An empty query models a page address that has none, so the return addresses have to
            // start their own query after Default.aspx.
            PageRequest.Start("");
            Checkout(booking, settings, PaymentGateway.PaymentExpressPxPay);

            // The first record after the count is the request this checkout sent, and it holds
            // both return addresses.
            string request = Site.Records("pxpay").Skip(before).First();
            // Example: for booking 42 the request must contain
            // Default.aspx?GatewayExit=fail&Provider=PaymentExpressPxPay&bookingId=42, and
            // likewise with success.
            Assert.Contains("Default.aspx?GatewayExit=fail&Provider=PaymentExpressPxPay&bookingId=" + booking.BookingId, request);
            Assert.Contains("Default.aspx?GatewayExit=success&Provider=PaymentExpressPxPay&bookingId=" + booking.BookingId, request);
        }

        [Fact]
        public void DirectOneDeclinedOrPaid()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("directone").Count;
            var page = PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.DirectOneHostedPayment);

            // The return link carries payment_status, payment_number and summary_code, which are
            // passed unchanged to HandleCallBack as the booking page would pass them.
            var back = Query(ReturnLink(Submit(page.Output)));
            Assert.Equal("DirectOneHostedPayment", back["Provider"]);
            DirectOneController.HandleCallBack(int.Parse(back["bookingId"]), back["payment_status"], back["payment_number"], back["summary_code"]);
            // The amount is matched as the quoted text 1,12.50 as it appears in the service's
            // record; the log must mention summary_code 1.
            AssertUnpaid(booking, "directone", before, "\"1,12.50\"", "\"payment_reference\":\"" + booking.BookingId + "\"", "summary_code 1");

            booking = NewBooking(out settings);
            // The paid path needs no browser: status approved with summary code 0 for a fresh
            // booking is enough to reach Paid.
            DirectOneController.HandleCallBack(booking.BookingId, "approved", "100001", "0");
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
        }

        [Fact]
        public void VirtualMerchantDeclinedOrPaidThroughItsCallbackHandler()
        {
            var booking = NewBooking(out var settings);
            int before = Site.Records("virtualmerchant").Count;
            var page = PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.VirtualMerchant);
            // The form must carry the address the service posts an approval to; the paid path
            // below reads it from here.
            Assert.Contains("name=\"ssl_receipt_apprvl_post_url\"", page.Output);

            // the stand-in's page posts the declined result to the site's CallbackHandler.ashx, which sends the buyer back
            string declined = Submit(page.Output);
            // With follow off the test stops at the handler's redirect, and its Location, the
            // buyer's return address, is what gets parsed.
            var back = Query(Submit(declined, follow: false));
            Assert.Equal("VirtualMerchant", back["Provider"]);
            AssertUnpaid(booking, "virtualmerchant", before, "\"ssl_amount\":\"12.50\"", "\"ssl_invoice_number\":\"" + booking.BookingId + "\"", "invalid ssl_result: 1");

            booking = NewBooking(out settings);
            page = PageRequest.Start("tabid=1");
            Checkout(booking, settings, PaymentGateway.VirtualMerchant);
            // Attribute values in the form are HTML-encoded, so the captured address is decoded
            // before it is posted to.
            string handler = Regex.Match(page.Output, "name=\"ssl_receipt_apprvl_post_url\" value=\"([^\"]*)\"").Groups[1].Value;
            // Posting the approval straight to the handler plays the service's own post; the
            // response is only disposed, and the result is read from the stored status.
            Post(HttpUtility.HtmlDecode(handler), new Dictionary<string, string>
            {
                ["ssl_result"] = "0", ["ssl_result_message"] = "APPROVAL", ["ssl_amount"] = "12.50", ["ssl_invoice_number"] = booking.BookingId.ToString(), ["ssl_txn_id"] = "T1"
            }).Dispose();
            Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);

            // the return address with that booking's id, opened by a visitor who didn't book it, shows no booking of theirs
            using (var visitor = new Browser())
            {
                // Even with GatewayExit=success and the paid booking's id, a visitor with no link
                // to the booking must get the fail panel and not the success one.
                visitor.Get("Default.aspx?tabid=1&PageId=SignUpToEvent&EventId=" + booking.EventId + "&GatewayExit=success&Provider=VirtualMerchant&bookingId=" + booking.BookingId);
                Assert.Contains("signUpToEventFailInfo", visitor.Html);
                Assert.DoesNotContain("signUpToEventSuccessInfo", visitor.Html);
            }
        }

        private static EventBooking Checkout(EventBooking booking, EventSettings settings, PaymentGateway gateway)
        {
            // Fixed card details go with the chosen gateway; the out value is discarded, and
            // callers either assert on the returned booking or ignore it.
            return CheckoutController.CompleteCheckout(booking, settings, "4111111111111111", 9, 2030, "012", gateway, null, null, null, null, null, out _);
        }

        /// <summary>PayPal's payment notification of a completed payment of the booking, as it reaches the booking page.</summary>
        private static void Notify(EventBooking booking, EventSettings settings, string gross)
        {
            // The notification arrives as a post with GatewayExit=notify; payPalId, custom and
            // invoice all name the booking, and mc_gross is the amount under test.
            PageRequest.Start("tabid=1&GatewayExit=notify&Provider=PayPalPayment&payPalId=" + booking.BookingId, new Dictionary<string, string>
            {
                ["payment_status"] = "Completed", ["receiver_email"] = "sales@example.com", ["mc_gross"] = gross, ["mc_currency"] = "USD",
                ["custom"] = booking.BookingId.ToString(), ["invoice"] = booking.BookingId.ToString(), ["txn_id"] = "61E67681CH3238416"
            });
            // HandleRemoteCallback reads the notification from the request started just above, so
            // these two calls must stay in this order.
            new PayPalStandardController("", 0).HandleRemoteCallback(booking.TabModuleId);
        }

        /// <summary>
        /// amount and reference are substrings sought in the records made after recordsBefore;
        /// logged is sought in the booking's CheckoutLogging rows.
        /// </summary>
        private static void AssertUnpaid(EventBooking booking, string service, int recordsBefore, string amount, string reference, string logged)
        {
            Assert.NotEqual(PaymentStatus.Paid, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
            // Joining the records lets one Contains call search every request the service got
            // during this checkout.
            string received = string.Join("\n", Site.Records(service).Skip(recordsBefore));
            Assert.Contains(amount, received);
            Assert.Contains(reference, received);
            Assert.Contains(logged, CheckoutLog(booking.BookingId));
        }

        private static EventBooking NewBooking(out EventSettings settings)
        {
            // Each booking gets a new module id with its own settings and template, so no two
            // tests share settings or bookings.
            int moduleId = InProcess.NewModuleId();
            // The file is named after the module id, which is what
            // BookingConfirmationEmailTemplate below points to.
            File.WriteAllText(Path.Combine(InProcess.EmailTemplates, "Confirm" + moduleId + ".htm"), "Confirmed: [EVENTNAME], booking [BOOKINGID]");
            settings = new EventSettings
            {
                TabModuleId = moduleId, AdminEmailAddress = "events@example.com", Currency = ModuleCurrency.USD, BookingConfirmationEmailTemplate = "Confirm" + moduleId + ".htm",
                PayPalCheckoutSettings = new PayPalCheckoutSettings { ClientId = "client-1", ClientSecret = "secret-1", UseSandbox = true },
                PayPalStandardSettings = new PayPalStandardSettings { BusinessAccount = "sales@example.com", UseSandbox = true },
                SagePayFormSettings = new SagePayFormSettings { Vendor = "eventplanner", EncryptionPassword = SagePayPassword, UseSandbox = true },
                PaymentExpressPxPaySettings = new PaymentExpressPxPaySettings { PxPayUserId = "EventsNZ", PxPayKey = "pxpay-key" },
                DirectOneSettings = new DirectOneSettings { VendorName = "eventsau", UseSandbox = true },
                VirtualMerchantSettings = new VirtualMerchantPaymentSettings { MerchantId = "600001", UserId = "webpage", Pin = "PIN42", UseSandbox = true }
            };
            EventController.InsertUpdateEventSettings(settings, moduleId, 0);
            // The date is relative to today, so the event lies in the future whenever the tests
            // run.
            var ev = InProcess.SaveEvent(moduleId, "Gateway Fair", DateTime.Today.AddDays(20));
            var address = new UserAddress { FirstName = "Ada", Surname = "Lovelace", Address1 = "1 Main Street", City = "Springfield", Region = "Illinois",
                Country = "United States", PostCode = "62701", Phone = "555-0100", EmailAddress = "ada@example.com" };
            address.Save();
            var booking = new EventBooking { EventId = ev.EventId, ModuleId = moduleId, TabModuleId = moduleId, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = address.AddressId, NumberOfPlaces = 1, DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Processing, TotalCost = 12.50m };
            booking.Save();
            return booking;
        }

        private static string Get(string url)
        {
            return Buyer.GetStringAsync(url).Result;
        }

        /// <summary>The browser submits the page's form to its action; the answer page, or with follow off, where it redirects to.</summary>
        private static string Submit(string page, bool follow = true)
        {
            // Only the first form's action is taken, and only hidden inputs written with type,
            // name and value in that order are collected.
            string action = HttpUtility.HtmlDecode(Regex.Match(page, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            var fields = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" value=\"([^\"]*)\"").Cast<Match>()
                .Select(m => new KeyValuePair<string, string>(HttpUtility.HtmlDecode(m.Groups[1].Value), HttpUtility.HtmlDecode(m.Groups[2].Value)));
            using (var response = Post(action, fields))
                return follow ? response.Content.ReadAsStringAsync().Result : response.Headers.Location.ToString();
        }

        private static HttpResponseMessage Post(string url, IEnumerable<KeyValuePair<string, string>> fields)
        {
            return Buyer.PostAsync(url, new FormUrlEncodedContent(fields)).Result;
        }

        private static string ReturnLink(string page)
        {
            // With no element of id return, the result is an empty string, which new Uri in Query
            // then rejects.
            return HttpUtility.HtmlDecode(Regex.Match(page, "id=\"return\" href=\"([^\"]*)\"").Groups[1].Value);
        }

        private static NameValueCollection Query(string url)
        {
            // The URL must be absolute; ParseQueryString decodes the values, so lookups give plain
            // text.
            return HttpUtility.ParseQueryString(new Uri(url).Query);
        }

        private static string CheckoutLog(int bookingId)
        {
            using (var connection = new MySqlConnection(InProcess.ConnectionString))
            {
                connection.Open();
                // GROUP_CONCAT joins every log row of the booking into one newline-separated
                // string; with no rows it yields NULL, which becomes an empty string below.
                var command = new MySqlCommand("SELECT GROUP_CONCAT(logMessage SEPARATOR '\n') FROM CheckoutLogging WHERE bookingId = @bookingId", connection);
                command.Parameters.AddWithValue("@bookingId", bookingId);
                return command.ExecuteScalar() as string ?? "";
            }
        }
    }
}
