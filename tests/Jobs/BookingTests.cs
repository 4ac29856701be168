/*
 * Tests booking on page 40 end to end: each test builds its own event, drives a Browser through
 * the sign-up form and the place-booking step, and then checks the page text, the stored
 * EventBooking, the sent mails, the SMS records and the checkout log. The constructor configures
 * the module's settings, payment gateways and tax once per process. The constructor's
 * InProcess.Request() call still runs before every test. Register must come before PlaceBooking in
 * the same Browser, because PlaceBooking posts back on the page Register left open. OnlyBooking
 * needs each event to hold a single booking, so every test makes fresh events named with the
 * instance's tag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using MySqlConnector;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // Booking places on the main module of page 40 ("Box Office"), which only these tests set up: visitors may book without
    // signing in, the form asks the country, the store charges a 10% sales tax in the United States, bookings may be paid
    // offline, by card (Authorize.Net) or through PayPal Checkout, whose stand-ins decline, and each booking mail carries
    // the PDF receipt and the iCal file and is followed by an SMS. Events are made in-process.
    public class BookingTests
    {
        private const string Page = "Default.aspx?tabid=40";
        private const int TicketHoldersRoleId = 40;
        /// <summary>
        /// Static, so the one-time setup below survives xUnit building a new instance for each
        /// test; once it is set, later constructors return right after InProcess.Request().
        /// </summary>
        private static bool configured;
        /// <summary>
        /// The first six hex digits of a new GUID, appended to event and coupon names so that
        /// lookups and mail filters by name match only this test's data.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public BookingTests()
        {
            InProcess.Request();
            if (configured) return;
            using (var admin = ModuleSetup.Admin())
            {
                // Module-level switches: anonymous sign-up, icons, the country field, the PDF and
                // iCal attachments, and the SMS keys that the SMS record check below relies on.
                ModuleSetup.SaveSettings(admin, 40, 40, new Dictionary<string, string> { { "chkAllowAnonUsersToSignUpForEvent", "on" }, { "chkDisplayIconsSignUpPage", "on" },
                    { "chkRequestCountry", "on" }, { "chkIncludeBookingPdfInEmail", "on" }, { "chkIncludeICalFileInBookingEmail", "on" },
                    { "txtBurstSmsApiKey", "sms-key" }, { "txtBurstSmsSecretKey", "sms-secret" } });
                admin.Get(Page + "&mid=40&ctl=Edit&PageId=PaymentAdmin");
                // The gateway has to be chosen first, because the save that follows posts that
                // gateway's own fields (login id, transaction key, test flag).
                admin.PostBack("$target:ddlPaymentGateways", new Dictionary<string, string> { { "ddlPaymentGateways", "AuthorizeNet" } });
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { { "ddlCurrency", "USD" }, { "chkAcceptOffline", "on" },
                    { "txtApiLoginId", "login" }, { "txtTransactionKey", "key" }, { Browser.FieldName(Browser.FormFields(admin.Html), "chkIsTest", admin.Html), "on" } });
                // Ticking PayPal and choosing the provider are separate postbacks; only after them
                // does the page take the client id, secret and sandbox fields saved next.
                admin.PostBack("$target:chkAcceptPaypal", new Dictionary<string, string> { { "chkAcceptPaypal", "on" } });
                admin.PostBack("$target:rblPayPalProvider", new Dictionary<string, string> { { "rblPayPalProvider", "PayPalCheckout" } });
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { { "txtClientId", "client-1" }, { "txtClientSecret", "secret-1" }, { "PayPalCheckout$chkUseSandbox", "on" } });
                admin.Get(Page + "&mid=40&ctl=Edit&PageId=TaxVatAdmin");
                admin.PostBack("$target:ddlTaxOptions", new Dictionary<string, string> { { "ddlTaxOptions", "Standard_Rate" } });
                // 0.1 is the rate as a fraction, so a taxable total of 75.00 gives 7.50 tax.
                admin.PostBack("$target:Linkbutton1", new Dictionary<string, string> { { "txtTaxRate", "0.1" } });
            }
            // Set only after every admin step has finished; if any step throws, the next test's
            // constructor runs the whole setup again.
            configured = true;
        }

        private Event NewEvent(string name, int spaces = 50)
        {
            // Thirty days ahead, so the event is still upcoming and open for booking whenever the
            // suite runs.
            return InProcess.SaveEvent(40, name + " " + tag, DateTime.Today.AddDays(30), spaces);
        }

        private Event FreeEvent(string name)
        {
            // The two changes below are made only on the returned object; this helper saves
            // nothing more itself.
            var ev = NewEvent(name);
            ev.IsFixedRate = true;
            ev.FixedRateCost = 0m;
            return ev;
        }

        private static Event WithTier(Event ev, decimal costPerPlace)
        {
            // Saves one tier named "Adult" at the given price per place and returns the same
            // event, so calls can wrap NewEvent.
            new EventPriceTier { EventId = ev.EventId, TierName = "Adult", CostPerPlace = costPerPlace, SortOrder = 1 }.Save();
            return ev;
        }

        private static string SignUp(Event ev, string page = Page)
        {
            return page + "&PageId=SignUpToEvent&EventId=" + ev.EventId;
        }

        /// <summary>Fills the booking form (one attendee, in Ohio) and sends it on; the fields given replace the defaults.</summary>
        internal static string Register(Browser browser, Event ev, Dictionary<string, string> fields = null, string page = Page)
        {
            browser.Get(SignUp(ev, page));
            // Both quantity fields are filled, so the same form works for tiered and fixed-price
            // events. The override keys replace these values or add new fields.
            var form = new Dictionary<string, string> { { "txtFirstName", "Ada" }, { "txtSurname", "Lovelace" }, { "txtEmailAddress", "ada@example.com" },
                { "txtAddress1", "1 Main Street" }, { "txtCity", "Columbus" },
                { "ddlRegion", "Ohio" }, { "txtZipCode", "43004" }, { "ddlCountry", "US" }, { "txtMobileNumber", "+61412345678" }, { "txtQty", "1" }, { "txtFixedPriceTicketQuantity", "1" } };
            foreach (var field in fields ?? new Dictionary<string, string>()) form[field.Key] = field.Value;
            // Returns the HTML of the checkout step; the same HTML also stays in browser.Html for
            // PlaceBooking and the asserts.
            return browser.PostBack("$target:lnlProceedToCheckout", form);
        }

        internal static string PlaceBooking(Browser browser, string paymentMethod, Dictionary<string, string> fields = null)
        {
            // Copies the caller's fields so that adding the payment method never changes the
            // dictionary passed in.
            var form = new Dictionary<string, string>(fields ?? new Dictionary<string, string>());
            // Null leaves the payment choice unset, which the free-booking tests use because there
            // is nothing to pay.
            if (paymentMethod != null) form["paymentMethod"] = paymentMethod;
            return browser.PostBack("$target:lnkPlaceBooking", form);
        }

        internal static EventBooking OnlyBooking(Event ev)
        {
            // Single throws when the event has no booking or more than one, cancelled bookings
            // included, so each event here must be booked exactly once.
            return EventBooking.GetAllBookingsForEventIncCancelled(ev.EventId).Single();
        }

        internal static string CheckoutLog(int bookingId)
        {
            using (var connection = new MySqlConnection(InProcess.ConnectionString))
            {
                connection.Open();
                // GROUP_CONCAT joins the booking's log messages with newlines. MySQL truncates the
                // result at group_concat_max_len.
                var command = new MySqlCommand("SELECT GROUP_CONCAT(logMessage SEPARATOR '\n') FROM CheckoutLogging WHERE bookingId = @bookingId", connection);
                command.Parameters.AddWithValue("@bookingId", bookingId);
                // With no log rows GROUP_CONCAT gives NULL, ExecuteScalar returns DBNull, and the
                // as-cast turns that into null and then into "".
                return command.ExecuteScalar() as string ?? "";
            }
        }

        [Fact]
        public void SignedInBookingPaidOfflineAwaitsPaymentAtTheTierPriceLessTheCouponPlusTax()
        {
            var ev = WithTier(NewEvent("Tier Day"), 40m);
            var question = new EventSignUpQuestion { EventId = ev.EventId, QuestionName = "Dietary needs", ControlType = "TextBox", IsRequired = true, SortOrder = 1 };
            question.Save();
            new EventSignUpQuestionOption { SignUpQuestionId = question.SignUpQuestionId, Name = "Dietary needs", SortOrder = 1 }.Save();
            // The same date is given as both the coupon's start and its expiry.
            var never = new DateTime(3000, 1, 1);
            var coupon = new Coupon { Code = "SAVE" + tag, CouponType = CouponType.MonetaryDiscount, Discount = 5m, CanUseMultipleTimes = true, ModuleId = 40,
                StartDate = never, ExpiryDate = never, CustomerEmailAddress = "", CustomerEmailDomains = "" };
            coupon.Save();
            // One second earlier, so mails sent within the current second still count as new.
            var since = DateTime.UtcNow.AddSeconds(-1);
            using (var user = new Browser().SignIn("user", "user"))
            {
                // The answer field's name is the given prefix plus the option id, so the question
                // is read back to get the id its option was saved with.
                Register(user, ev, new Dictionary<string, string> { { "txtEmailAddress", "user@example.com" }, { "txtQty", "2" }, { "txtCouponCode", coupon.Code },
                    { "selmeZaEventSignUpOptionId" + EventSignUpQuestion.GetSignUpQuestionById(question.SignUpQuestionId).QuestionOptions[0].SignUpQuestionOptionId, "Vegetarian" } });
                // Worked total: 2 places × 40.00 = 80.00, less the 5.00 coupon = 75.00, plus 10%
                // tax of 7.50 = 82.50. The tax is charged on the discounted amount.
                Assert.Contains("$82.50", user.Html);
                PlaceBooking(user, "rdOfflinePayment");
                Assert.Contains("awaits your payment", user.Html);

                var booking = OnlyBooking(ev);
                Assert.Equal(PaymentStatus.AwaitingPayment, booking.PaymentStatusName);
                Assert.Equal(new[] { 80m, 5m, 7.5m, 82.5m }, new[] { booking.TotalCost, booking.DiscountAmount, booking.Tax, booking.GrandTotal });
                Assert.Contains("Dietary needs: Vegetarian", booking.AnswersPlainText);
                var mails = Site.MailsSince(since).Where(m => m.Contains(ev.EventName)).ToList();
                // The booker's mail has to carry both attachments, seen here by their MIME types.
                Assert.Contains(mails, m => m.Contains("To: user@example.com") && m.Contains("application/pdf") && m.Contains("text/calendar"));
                Assert.Contains(mails, m => m.Contains("To: admin@example.com"));
                // The SMS record must name the form's mobile number and the new booking's id.
                Assert.Contains(Site.Records("burstsms"), r => r.Contains("+61412345678") && r.Contains(booking.BookingId.ToString()));

                user.Get(Page + "&PageId=ViewBookings");
                Assert.Contains(ev.EventName, user.Html);
                Assert.Contains("$82.50", user.Html);
            }
        }

        [Fact]
        public void VisitorsFreeBookingIsConfirmedAndTheirCookieShowsItsDetails()
        {
            var ev = FreeEvent("Open Day");
            using (var visitor = new Browser())
            {
                // Only the attendee's name and address are changed; no payment method is given at
                // the next step, because the event costs nothing.
                Register(visitor, ev, new Dictionary<string, string> { { "txtFirstName", "Grace" }, { "txtSurname", "Hopper" }, { "txtEmailAddress", "grace@example.com" } });
                PlaceBooking(visitor, null);
                Assert.Contains("is confirmed", visitor.Html);
                Assert.Equal(PaymentStatus.Paid, OnlyBooking(ev).PaymentStatusName);

                visitor.Get(Page);
                // The link is read from the rendered page and HTML-decoded, so &amp; in the href
                // becomes & before it is requested.
                string myBookings = HttpUtility.HtmlDecode(Regex.Match(visitor.Html, "href=\"([^\"]*PageId=ViewBookingDetails[^\"]*)\"").Groups[1].Value);
                visitor.Get(myBookings);
                Assert.Contains("Grace Hopper", visitor.Html);
                Assert.Contains(ev.EventName, visitor.Html);
            }
            // A fresh Browser has none of the visitor's cookies; asking for the same booking by id
            // alone must not show the attendee's name.
            using (var stranger = new Browser())
            {
                stranger.Get(Page + "&PageId=ViewBookingDetails&BookingId=" + OnlyBooking(ev).BookingId);
                Assert.DoesNotContain("Grace Hopper", stranger.Html);
            }
        }

        [Fact]
        public void PaidBookingIsMailedAndGivesTheBookerTheEventsRole()
        {
            var membersOnly = NewEvent("Members Night");
            // Booking this event needs the role with this id; the user does not have it yet, as
            // the first sign-up check shows.
            membersOnly.DnnRoleId = TicketHoldersRoleId;
            EventController.InsertUpdateEvent(membersOnly);
            var ev = FreeEvent("Membership Day");
            // Booking this free event gives the booker that same role.
            ev.ApplyRoleId = TicketHoldersRoleId;
            EventController.InsertUpdateEvent(ev);
            var since = DateTime.UtcNow.AddSeconds(-1);
            using (var user = new Browser().SignIn("user", "user"))
            {
                user.Get(SignUp(membersOnly));
                // No first-name field means the sign-up form was not offered.
                Assert.DoesNotContain("txtFirstName", user.Html);

                Register(user, ev, new Dictionary<string, string> { { "txtEmailAddress", "user@example.com" } });
                PlaceBooking(user, null);

                Assert.Contains("is confirmed", user.Html);
                Assert.Contains(Site.MailsSince(since), m => m.Contains("To: user@example.com") && m.Contains(ev.EventName));
                user.Get(SignUp(membersOnly));
                // The form now appears for the members-only event, so the role was granted by the
                // booking made just before.
                Assert.Contains("txtFirstName", user.Html);
            }
        }

        [Fact]
        public void BookingOfAFullEventJoinsTheWaitList()
        {
            var ev = WithTier(NewEvent("Full House", spaces: 1), 10m);
            ev.AllowWaitList = true;
            // A paid booking for one place, saved directly, fills the event's single place before
            // the visitor tries to book.
            new EventBooking { EventId = ev.EventId, ModuleId = 40, TabModuleId = 50, UserId = -1, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = new UserAddress { FirstName = "First", Surname = "Comer", EmailAddress = "first@example.com" }.Save(), NumberOfPlaces = 1,
                DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Paid, TotalCost = 10m }.Save();
            var since = DateTime.UtcNow.AddSeconds(-1);
            using (var visitor = new Browser())
            {
                // Register alone is enough: on a full event the checkout step puts the booking on
                // the wait list.
                Register(visitor, ev);

                Assert.Contains("you are on its wait list", visitor.Html);
                Assert.Equal("Ada", EventBooking.GetAllWaitListedBookingsForModule(40).Single(b => b.EventId == ev.EventId).BillingAddress.FirstName);
                // The admin mail shows the event name in bold, followed by its start date in US
                // format and the word "to".
                Assert.Contains(Site.MailsSince(since), m => m.Contains("To: admin@example.com") && m.Contains(ev.EventName + "</strong> (" + ev.FormatDate(ev.EventStartDate, CultureInfo.GetCultureInfo("en-US")) + " to "));
            }
        }

        [Fact]
        public void DeclinedCardAndPayPalPaymentsLeaveTheBookingUnpaid()
        {
            var byCard = WithTier(NewEvent("Card Night"), 25m);
            var byPayPal = WithTier(NewEvent("PayPal Night"), 25m);
            using (var visitor = new Browser())
            {
                Register(visitor, byCard);
                // A full card number, security code and expiry month are posted; the response
                // shows the gateway's decline text.
                PlaceBooking(visitor, "rdOnlinePayment", new Dictionary<string, string> { { "txtNumber", "4111111111111111" }, { "txtVer", "123" }, { "ddlMonth", "9" } });
                Assert.Contains("did not go through", visitor.Html);
                Assert.Contains("This transaction has been declined.", visitor.Html);
                // A declined card leaves the booking in Fail status and writes the decline into
                // its checkout log.
                Assert.Equal(PaymentStatus.Fail, OnlyBooking(byCard).PaymentStatusName);
                Assert.Contains("declined", CheckoutLog(OnlyBooking(byCard).BookingId));

                // PayPal's approval page (the stand-in's) sends the buyer back, and the capture is declined
                Register(visitor, byPayPal);
                // Choosing PayPal leads to an approval page whose "return" link is followed, in
                // the way a buyer would come back.
                PlaceBooking(visitor, "rdPaypal");
                visitor.Get(HttpUtility.HtmlDecode(Regex.Match(visitor.Html, "<a id=\"return\" href=\"([^\"]+)\"").Groups[1].Value));
                Assert.Contains("was declined", visitor.Html);
                // Only NotEqual Paid is checked here, because the status this path leaves is not
                // pinned to one value.
                Assert.NotEqual(PaymentStatus.Paid, OnlyBooking(byPayPal).PaymentStatusName);
                Assert.Contains("DECLINED", CheckoutLog(OnlyBooking(byPayPal).BookingId));
            }
        }

        [Fact]
        public void MyBookingsGivesTheReceiptAndCancelsAFreeBooking()
        {
            var ev = FreeEvent("Free Talk");
            // Saved directly for user id 2, in Paid status, so the signed-in user's bookings list
            // offers it.
            var booking = new EventBooking { EventId = ev.EventId, ModuleId = 40, TabModuleId = 50, UserId = 2, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = new UserAddress { FirstName = "Plain", Surname = "User", EmailAddress = "user@example.com" }.Save(), NumberOfPlaces = 1,
                DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Paid };
            booking.Save();
            using (var user = new Browser().SignIn("user", "user"))
            {
                // Reads the postback target from the rendered link with the given text; in the
                // HTML the quotes appear as &#39;.
                string Link(string text) => Regex.Match(user.Html, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\"[^>]*>" + text + "</a>").Groups[1].Value;
                user.Get(Page + "&PageId=ViewBookings&EventId=" + ev.EventId);
                user.PostBack("$target:" + Link("Download PDF"));
                // The download answers with PDF bytes, which are checked by their %PDF header.
                Assert.Equal("application/pdf", user.ContentType);
                Assert.StartsWith("%PDF", user.Html);

                // Reloaded because user.Html now holds the PDF, which has no links to read the
                // cancel target from.
                user.Get(Page + "&PageId=ViewBookings&EventId=" + ev.EventId);
                user.PostBack("$target:" + Link("Cancel booking"));
                // The booking is read back by its id; cancelling a free booking sets its status to
                // Cancelled.
                Assert.Equal(PaymentStatus.Cancelled, EventBooking.GetUserBooking(booking.BookingId).PaymentStatusName);
            }
        }

        [Fact]
        public void WithRecaptchaOnlyATokenTheServiceIssuedGetsTheBookingThrough()
        {
            var ev = FreeEvent("Robot Check");
            using (var admin = ModuleSetup.Admin())
            using (var visitor = new Browser())
            {
                // Turns reCAPTCHA on for the module; the finally block below clears both keys so
                // that later tests book without it.
                ModuleSetup.SaveSettings(admin, 40, 40, new Dictionary<string, string> { { "txtRecaptchaSiteKey", "site-key" }, { "txtRecaptchaPrivateKey", "secret-key" } });
                try
                {
                    // A token the service never issued is refused, and no booking is saved.
                    Register(visitor, ev, new Dictionary<string, string> { { "recaptchaToken", "made-up" } });
                    Assert.Contains("We could not check that you are a person", visitor.Html);
                    Assert.Empty(EventBooking.GetAllBookingsForEventIncCancelled(ev.EventId));

                    // the widget script the page loads gives the token, as a browser would run it
                    visitor.Get(HttpUtility.HtmlDecode(Regex.Match(visitor.Html, "src=\"([^\"]*recaptcha/api.js[^\"]*)\"").Groups[1].Value));
                    // The token is the first text in the script that matches this pattern.
                    string token = Regex.Match(visitor.Html, "stand-in-[0-9a-f]+").Value;
                    Register(visitor, ev, new Dictionary<string, string> { { "recaptchaToken", token } });
                    Assert.Contains("Place booking", visitor.Html);
                    // A booking row already exists at this point, after the checkout step and
                    // before any place-booking postback.
                    Assert.Single(EventBooking.GetAllBookingsForEventIncCancelled(ev.EventId));
                }
                finally
                {
                    ModuleSetup.SaveSettings(admin, 40, 40, new Dictionary<string, string> { { "txtRecaptchaSiteKey", "" }, { "txtRecaptchaPrivateKey", "" } });
                }
            }
        }

        [Fact]
        public void FormWithoutAValidEmailAddressIsRefusedAndNothingSaved()
        {
            var ev = WithTier(NewEvent("Careful Day"), 10m);
            using (var visitor = new Browser())
            {
                // Both an empty address and one without "@" must be refused.
                foreach (string email in new[] { "", "ada.example.com" })
                {
                    Register(visitor, ev, new Dictionary<string, string> { { "txtEmailAddress", email } });
                    Assert.Contains("Please complete all the required fields.", visitor.Html);
                }
                // Checked after both tries: neither refused form left a booking behind.
                Assert.Empty(EventBooking.GetAllBookingsForEventIncCancelled(ev.EventId));
            }
        }
    }
}
