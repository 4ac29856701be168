/*
 * Pays a booking of 12.50 by calling CheckoutController.CompleteCheckout directly, with settings
 * that hold USD and a test or sandbox setup for each gateway. xUnit builds a new instance for each
 * test, so the constructor prepares an in-process request and starts GatewayResponder before every
 * test. The declined theory compares the records kept under the gateway's prefix before and after
 * the charge, then checks those new records and the booking's checkout log. The paid tests install
 * an answer through GatewayResponder.Answer for the length of a using block. The last test routes
 * the booking through a type named in a control row of the database.
 */
using System;
using System.Linq;
using System.Web;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout;
using EventPlannerModule.Providers.Checkout.AuthorizeNet;
using EventPlannerModule.Providers.Checkout.EwayDirectPayments;
using EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit;
using EventPlannerModule.Providers.Checkout.PaperlessTransactions;
using EventPlannerModule.Providers.Checkout.PayPalPayFlow;
using EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax;
using EventPlannerModule.Providers.Checkout.Stripe;
using EventPlannerModule.Providers.Checkout.Vanco;
using EventPlannerModule.Tests.Support;
using MySqlConnector;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // Paying a booking of 12.50 USD by card: the checkout page hands the booking to CheckoutController with the gateway
    // its settings accept. The gateways' stand-ins (stubs/services) receive the charge and decline it; the tests'
    // GatewayResponder gives the paid answer in each gateway's own protocol.
    public class CardGatewayTests
    {
        private const string Card = "4111111111111111";

        /// <summary>
        /// Runs before each test, because xUnit creates a new instance of the class for every test
        /// case.
        /// </summary>
        public CardGatewayTests()
        {
            InProcess.Request();
            GatewayResponder.Start();
        }

        [Theory]
        [InlineData(PaymentGateway.AuthorizeNet, "authorizenet", "\"amount\":\"12.50\"", "\"cardNumber\":\"4111111111111111\"", "declined")]
        [InlineData(PaymentGateway.PayPalPayFlow, "payflow", "\"AMT\":\"12.50\"", "\"EXPDATE\":\"0930\"", "RESULT=12")]
        [InlineData(PaymentGateway.Stripe, "stripe", "\"amount\":\"1250\"", "\"payment_method\":\"pm_card_visa\"", "Your card was declined.")]
        [InlineData(PaymentGateway.PaperlessTransactions, "paperless", "\"grandTotal\":\"12.50\"", "\"CVV\":\"012\"", "\"statusCode\":\"D\"")]
        [InlineData(PaymentGateway.Vanco, "vanco", "\"amount\":\"12.50\"", "\"primaryAccountNumber\":\"4111111111111111\"", "The card was declined.")]
        [InlineData(PaymentGateway.EwayDirectPayments, "eway", "\"ewayTotalAmount\":\"1250\"", "\"ewayCVN\":\"012\"", "Do Not Honour")]
        [InlineData(PaymentGateway.HeartlandSecureSubmit, "heartland", "\"amount\":12.5", "\"number\":\"4111111111111111\"", "could not be processed")]
        [InlineData(PaymentGateway.HeartlandSecureSubmitCheque, "heartland", "\"amount\":12.5", "\"AccountNumber\":\"000123456789\"", "Transaction Declined")]
        [InlineData(PaymentGateway.PineApplePaymentsTransax, "transax", "\"Amount\":\"12.50\"", "\"CCExpDate\":\"0930\"", "DECLINE")]
        public void DeclinedChargeLeavesTheBookingUnpaid(PaymentGateway gateway, string prefix, string amount, string card, string logged)
        {
            var booking = NewBooking();
            int before = Site.Records(prefix).Count;

            var result = Checkout(booking, gateway);

            // The declined charge must not mark the booking paid, and the status it returns must
            // equal the one stored for the booking, so the result has been saved as well as
            // returned.
            Assert.NotEqual(PaymentStatus.Paid, result.PaymentStatusName);
            Assert.Equal(result.PaymentStatusName, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
            // The new records are joined with newlines, so the amount and card may appear in any
            // of the messages sent for this checkout.
            string received = string.Join("\n", Site.Records(prefix).Skip(before));
            Assert.Contains(amount, received);
            Assert.Contains(card, received);
            Assert.Contains(logged, CheckoutLog(booking.BookingId));
        }

        /// <summary>
        /// The third column is the whole approval reply in the gateway's own protocol: JSON,
        /// name=value pairs, an XML document or a SOAP envelope.
        /// </summary>
        [Theory]
        [InlineData(PaymentGateway.AuthorizeNet, "authorizenet", "{\"transactionResponse\":{\"responseCode\":\"1\",\"authCode\":\"A1\",\"transId\":\"9\",\"messages\":[{\"code\":\"1\",\"description\":\"This transaction has been approved.\"}]},\"messages\":{\"resultCode\":\"Ok\",\"message\":[{\"code\":\"I00001\",\"text\":\"Successful.\"}]}}")]
        [InlineData(PaymentGateway.PayPalPayFlow, "payflow", "RESULT=0&PNREF=V00000000001&RESPMSG=Approved&AUTHCODE=A1")]
        [InlineData(PaymentGateway.Stripe, "stripe", "{\"id\":\"pi_1\",\"object\":\"payment_intent\",\"amount\":1250,\"currency\":\"usd\",\"status\":\"succeeded\"}")]
        [InlineData(PaymentGateway.PaperlessTransactions, "paperless", "{\"isApproved\":true,\"statusCode\":\"C\"}")]
        [InlineData(PaymentGateway.Vanco, "vanco", "{\"responseCode\":\"201\",\"status\":\"Success\"}")]
        [InlineData(PaymentGateway.EwayDirectPayments, "eway", "<ewayResponse><ewayTrxnStatus>True</ewayTrxnStatus><ewayTrxnNumber>1</ewayTrxnNumber><ewayAuthCode>A1</ewayAuthCode><ewayReturnAmount>1250</ewayReturnAmount><ewayTrxnError>00,Transaction Approved</ewayTrxnError></ewayResponse>")]
        [InlineData(PaymentGateway.HeartlandSecureSubmit, "heartland", "{\"ResponseCode\":\"00\",\"ResponseText\":\"APPROVAL\",\"AuthorizationCode\":\"A1\",\"ReferenceNumber\":\"R1\",\"AuthorizedAmount\":12.50}")]
        [InlineData(PaymentGateway.HeartlandSecureSubmitCheque, "heartland", "{\"ResponseCode\":\"0\",\"ResponseText\":\"Transaction Approved\",\"AuthorizationCode\":\"A1\",\"ReferenceNumber\":\"R1\"}")]
        [InlineData(PaymentGateway.PineApplePaymentsTransax, "transax", "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ProcessTransactionResponse xmlns=\"https://secure.transaxgateway.com/roxapi/\"><ProcessTransactionResult><STATUS_CODE>1</STATUS_CODE><STATUS_MSG>APPROVED</STATUS_MSG><TRANS_ID>7</TRANS_ID><AUTH_CODE>A1</AUTH_CODE></ProcessTransactionResult></ProcessTransactionResponse></soap:Body></soap:Envelope>")]
        public void PaidAnswerMarksTheBookingPaid(PaymentGateway gateway, string prefix, string paid)
        {
            var booking = NewBooking();
            // the card's token (Vanco, HeartLand) still comes from the stand-in; the charge is answered here
            using (GatewayResponder.Answer(prefix, path => path.EndsWith("tokenize") || path.EndsWith("token") ? null : paid))
            {
                var result = Checkout(booking, gateway);

                // Only the installed reply differs from the declined case, so a Paid status shows
                // that the gateway's approval answer was read.
                Assert.Equal(PaymentStatus.Paid, result.PaymentStatusName);
            }
        }

        [Fact]
        public void StripeCardThatAsksForAuthenticationIsPaidOnceTheIntentIsConfirmed()
        {
            var booking = NewBooking();
            // A path ending in "/confirm" gets a succeeded intent, and any other path gets an
            // intent that requires action and carries a client secret.
            using (GatewayResponder.Answer("stripe", path => path.EndsWith("/confirm")
                ? "{\"id\":\"pi_7\",\"object\":\"payment_intent\",\"status\":\"succeeded\"}"
                : "{\"id\":\"pi_7\",\"object\":\"payment_intent\",\"status\":\"requires_action\",\"client_secret\":\"pi_7_secret_9\"}"))
            {
                // On the first call the intent requires action: the client secret comes back
                // through failMessage, and the booking stays unpaid.
                var result = Checkout(booking, PaymentGateway.Stripe, out string failMessage);
                Assert.Equal("pi_7_secret_9", failMessage);
                Assert.NotEqual(PaymentStatus.Paid, result.PaymentStatusName);

                // the page's requestAdditionalStripeInfo has the booker authenticate, then sends the intent back
                result = Checkout(result, PaymentGateway.Stripe, out failMessage, "pi_7");
                // The second call reaches the "/confirm" path, whose succeeded reply marks the
                // booking paid.
                Assert.Equal(PaymentStatus.Paid, result.PaymentStatusName);
            }
        }

        [Fact]
        public void CustomGatewayNamedInTheSettingsTakesTheBooking()
        {
            // Deleting any earlier row first leaves exactly one CustomCheckoutInterface row, even
            // when an earlier run has already inserted one.
            InProcess.Execute("DELETE FROM tblSelmeZaEventsControls WHERE controlName = 'CustomCheckoutInterface'");
            // The location holds the type's full name and its assembly name joined by a comma,
            // which is the form of an assembly-qualified type name.
            InProcess.Execute("INSERT INTO tblSelmeZaEventsControls (controlName, controlLocation) VALUES ('CustomCheckoutInterface', '"
                + typeof(RecordingCheckout).FullName + "," + typeof(RecordingCheckout).Assembly.GetName().Name + "')");
            var booking = NewBooking();

            // With the custom gateway the call returns null, and the booking id recorded by
            // RecordingCheckout shows that the booking reached that type's Checkout.
            Assert.Null(Checkout(booking, PaymentGateway.CustomPaymentGateway));
            Assert.Equal(booking.BookingId, RecordingCheckout.LastBookingId);
        }

        /// <summary>
        /// An overload for tests that do not need the failure message.
        /// </summary>
        private static EventBooking Checkout(EventBooking booking, PaymentGateway gateway)
        {
            return Checkout(booking, gateway, out string failMessage);
        }

        /// <summary>
        /// The settings are built fresh on every call, so no test can change another test's gateway
        /// setup. stripeToken defaults to "pm_card_visa" and is used only when the gateway is
        /// Stripe.
        /// </summary>
        private static EventBooking Checkout(EventBooking booking, PaymentGateway gateway, out string failMessage, string stripeToken = "pm_card_visa")
        {
            var settings = new EventSettings
            {
                Currency = ModuleCurrency.USD,
                AuthorizeNetGatewaySettings = new AuthorizeNetGatewaySettings { ApiLoginId = "login", TransactionKey = "key", IsTest = true },
                PayPalPayFlowSettings = new PayPalPayFlowSettings { User = "user", Vendor = "vendor", Partner = "PayPal", Password = "secret", UseSandbox = true },
                StripePaymentSettings = new StripePaymentSettings { ApiKey = "pk_test_1", SecretKey = "sk_test_1" },
                PaperlessTransactionsSettings = new PaperlessTransactionsSettings { TransactionKey = "terminal", UseSandbox = true },
                VancoSettings = new VancoSettings { SecretKey = "secret", PCCT = "pcct", UseSandbox = true },
                EwayDirectPaymentsSettings = new EwayDirectPaymentsSettings { EwayCustomerId = "87654321", UseSandBox = true },
                HeartLandSettings = new AcceptHeartLandSecureSubmitSettings { PublicApiKey = "pkapi_cert_1", SecretApiKey = "skapi_cert_1", UseSandbox = true },
                PineApplePaymentsTransaxSettings = new PineApplePaymentsTransaxSettings { GatewayUserName = "user", GatewayPassword = "secret", UseSandbox = true }
            };
            string card = gateway == PaymentGateway.Stripe ? stripeToken : Card;
            // The expiry is month 9 of 2030, the CVV is "012", and the account number
            // "000123456789" is the value the Heartland cheque row finds in its record. The other
            // strings are passed to every gateway alike.
            return CheckoutController.CompleteCheckout(booking, settings, card, 9, 2030, "012", gateway, "000123456789", "Ada Lovelace", "1001", "D1234567", "122000247", out failMessage);
        }

        /// <summary>
        /// Each booking gets a new module id, an event 20 days ahead, and a saved billing address.
        /// The address is saved first so its AddressId exists before the booking refers to it. The
        /// booking is for one place at 12.50, in Processing status.
        /// </summary>
        private static EventBooking NewBooking()
        {
            int moduleId = InProcess.NewModuleId();
            var ev = InProcess.SaveEvent(moduleId, "Card Fair", DateTime.Today.AddDays(20));
            var address = new UserAddress { FirstName = "Ada", Surname = "Lovelace", Address1 = "1 Main Street", City = "Springfield", Region = "Illinois",
                Country = "United States", PostCode = "62701", Phone = "555-0100", EmailAddress = "ada@example.com" };
            address.Save();
            var booking = new EventBooking { EventId = ev.EventId, ModuleId = moduleId, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = address.AddressId, NumberOfPlaces = 1, DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Processing, TotalCost = 12.50m };
            booking.Save();
            return booking;
        }

        /// <summary>
        /// Reads every log line for the booking from the CheckoutLogging table.
        /// </summary>
        private static string CheckoutLog(int bookingId)
        {
            using (var connection = new MySqlConnection(InProcess.ConnectionString))
            {
                connection.Open();
                // GROUP_CONCAT joins all of the booking's log rows with newlines into one value;
                // with no rows it yields NULL.
                var command = new MySqlCommand("SELECT GROUP_CONCAT(logMessage SEPARATOR '\n') FROM CheckoutLogging WHERE bookingId = @bookingId", connection);
                command.Parameters.AddWithValue("@bookingId", bookingId);
                // A NULL result is turned into "", so Assert.Contains receives a string instead of
                // null.
                return command.ExecuteScalar() as string ?? "";
            }
        }
    }

    /// <summary>A site's own gateway, as the custom gateway setting names one</summary>
    public class RecordingCheckout : ICheckout
    {
        /// <summary>
        /// Static so the test can read it after the checkout has called an instance it did not
        /// create; each call overwrites the value, so only the latest booking is kept.
        /// </summary>
        public static int LastBookingId;

        public void Checkout(EventBooking booking, HttpContext context)
        {
            LastBookingId = booking.BookingId;
        }

        /// <summary>
        /// Returns the booking unchanged with an empty error message.
        /// </summary>
        public EventBooking HandleRemoteCallBack(EventBooking booking, HttpContext context, out string errorMessage)
        {
            errorMessage = "";
            return booking;
        }
    }
}
