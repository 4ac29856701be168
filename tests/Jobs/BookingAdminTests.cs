/*
 * Drives the booking managers' edit pages end to end through an admin Browser session, after
 * seeding events, bookings, billing addresses and guests in-process, then checks each result by
 * reloading the entities or reading captured mail. Desk() configures the module and its 10%
 * standard tax once per test run under a lock, then hands each test a fresh admin session that the
 * test disposes. Each test instance gets its own 8-character tag, added to event names, surnames
 * and emails, so that Row, FieldInRow and LinkInRow find only that test's rows on pages that list
 * other tests' data too. Those helpers scrape the returned HTML with regular expressions to get
 * posted field names and postback targets. InProcess.Request() is called before in-process saves
 * and reads. Mail checks take a UTC time just before the action and filter Site.MailsSince by it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EventPlannerModule.BLL;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The booking managers' screens, on page 14 ("Booking Admin Desk", module 14, tab-module 24), whose settings charge
    // a standard tax of 10% (store in the United States). Events and bookings are made in-process as the booking page
    // would save them, each named with the test's tag.
    public class BookingAdminTests
    {
        /// <summary>
        /// Tab and Module share the value 14; Page puts both in the URL, while TabModule is written
        /// onto each booking and sent with every Ajax call.
        /// </summary>
        private const int Tab = 14, Module = 14, TabModule = 24;
        /// <summary>
        /// Day and the stats test format dates with this culture, so posted and expected dates
        /// follow the US store's format whatever the machine's culture is.
        /// </summary>
        private static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
        /// <summary>
        /// DeskLock and deskReady are static, so the one-time desk setup is shared by the separate
        /// instance xunit creates for each test; the lock makes the check and the set a single
        /// step.
        /// </summary>
        private static readonly object DeskLock = new object();
        private static bool deskReady;
        /// <summary>
        /// A new tag per test instance, 8 hex characters from a Guid, for example "3f9a0c12", which
        /// every name, surname and email in the test carries.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static Browser Desk()
        {
            // Setup runs only for the first caller; later callers wait on the lock until it is
            // finished and then skip it.
            lock (DeskLock)
            {
                if (!deskReady)
                {
                    ModuleSetup.EnsureConfigured();
                    using (var admin = ModuleSetup.Admin())
                    {
                        ModuleSetup.SaveSettings(admin, Tab, Module);
                        admin.Get(Page("TaxVatAdmin"));
                        // The tax option is posted first as its own postback, then the rate 0.1 is
                        // posted with the save link, so the 10% that the re-taxing test expects
                        // (150 → 15) is in place.
                        admin.PostBack("$target:ddlTaxOptions", new Dictionary<string, string> { { "ddlTaxOptions", "Standard_Rate" } });
                        admin.PostBack("$target:Linkbutton1", new Dictionary<string, string> { { "txtTaxRate", "0.1" } });
                    }
                    // Set only after every setup step has returned, so an exception leaves it
                    // false and the next test runs the setup again.
                    deskReady = true;
                }
            }
            // Every call opens a new admin session outside the lock; the caller owns it and
            // disposes it through its using block.
            return ModuleSetup.Admin();
        }

        /// <summary>Lets the site see the events just made: saving the desk's settings empties its cache.</summary>
        private static void Publish(Browser admin) => ModuleSetup.SaveSettings(admin, Tab, Module);

        /// <summary>
        /// For example Page("ViewBookings") gives
        /// "Default.aspx?tabid=14&amp;mid=14&amp;ctl=Edit&amp;PageId=ViewBookings".
        /// </summary>
        private static string Page(string pageId) => $"Default.aspx?tabid={Tab}&mid={Module}&ctl=Edit&PageId={pageId}";

        /// <summary>
        /// Makes an event named with the tag, for example "Status 3f9a0c12", on the given day;
        /// fixedRate only sets IsFixedRate on the returned object.
        /// </summary>
        private Event NewEvent(string name, DateTime day, bool fixedRate = false)
        {
            InProcess.Request();
            var ev = InProcess.SaveEvent(Module, name + " " + tag, day);
            if (fixedRate)
                ev.IsFixedRate = true;
            return ev;
        }

        /// <summary>
        /// Saves a booking for the anonymous user -1 that copies the event's dates, with a billing
        /// address for the first name; by default it has 1 place, a total of 40, is not on the wait
        /// list and is made now. places is not derived from the guests: callers pass places: 2 with
        /// one guest.
        /// </summary>
        private EventBooking Book(Event ev, string first, PaymentStatus status, int places = 1, decimal total = 40, bool waitList = false, DateTime? made = null, params string[] guests)
        {
            var booking = new EventBooking { EventId = ev.EventId, ModuleId = Module, TabModuleId = TabModule, UserId = -1, EventStartDate = ev.EventStartDate,
                EventEndDate = ev.EventEndDate, NumberOfPlaces = places, DateBookingMade = made ?? DateTime.Now, PaymentStatusId = (int)status, TotalCost = total, IsWaitList = waitList,
                BillingAddressId = Address(first) };
            // Save must come first, because each guest row below is linked through the BookingId
            // that this save assigns.
            booking.Save();
            foreach (var guest in guests)
                new BookingGuest { bookingId = booking.BookingId, addressId = Address(guest), SignUpQuestions = "" }.Save();
            return booking;
        }

        private int Address(string first)
        {
            // The surname "Of" + tag makes the rendered name "Jane Of3f9a0c12", which the tests
            // search and match rows by; the email is built as Email() builds it, and the id
            // returned by Save is what the booking or guest refers to.
            return new UserAddress { FirstName = first, Surname = "Of" + tag, EmailAddress = first.ToLower() + "." + tag + "@example.com", Country = "United States", Region = "Alabama" }.Save();
        }

        /// <summary>
        /// Must build the same string as Address's EmailAddress, or mail and row lookups by email
        /// find nothing.
        /// </summary>
        private string Email(string first) => first.ToLower() + "." + tag + "@example.com";

        /// <summary>The table row of the page with a cell of the text.</summary>
        private static string Row(string html, string text)
        {
            // Each match is one <tr> through its </tr>, kept lazy and not allowed to pass another
            // "<tr", so an outer row never swallows an inner one; the first row holding ">" + text
            // + "<" (the text as a whole element content) is returned, and First throws if no row
            // has it.
            return Regex.Matches(html, "<tr[^>]*>((?:(?!<tr).)*?)</tr>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Value).First(r => r.Contains(">" + text + "<"));
        }

        /// <summary>The name of the field with the ID in the row holding the text.</summary>
        private static string FieldInRow(string html, string text, string id) => Regex.Match(Row(html, text), "name=\"([^\"]+\\$" + id + ")\"").Groups[1].Value;

        /// <summary>The postback target of the link with the label in the row holding the text.</summary>
        private static string LinkInRow(string html, string text, string label) =>
            "$target:" + Regex.Match(Row(html, text), "<a[^>]*__doPostBack\\(&#39;([^&]+)&#39;[^>]*>\\s*" + Regex.Escape(label) + "\\s*</a>").Groups[1].Value;

        private static string Ajax(Browser browser, string action, IDictionary<string, string> fields)
        {
            // The caller's fields are copied and the fixed fields are added with Add, so a caller
            // passing "action", "portalId", "moduleId", "tabModuleId" or "language" makes the
            // Dictionary throw on the duplicate key.
            var all = new Dictionary<string, string>(fields) { { "action", action }, { "portalId", "0" }, { "moduleId", Module.ToString() },
                { "tabModuleId", TabModule.ToString() }, { "language", "en-US" } };
            // Returns the handler's response body as text; the update tests look in it for
            // "\"result\":true" and the get test parses it as JSON.
            return browser.Post("DesktopModules/EventPlannerModule/EventPlannerHandler.ashx?alias=127.0.0.1", all);
        }

        /// <summary>
        /// Month and day are always two digits: day 5 of month 3 gives "03/05/" followed by the
        /// four-digit year.
        /// </summary>
        private static string Day(DateTime date) => date.ToString("MM/dd/yyyy", Us);

        /// <summary>The value of the list's option that names the event.</summary>
        private static string Option(string html, Event ev) => Regex.Match(html, "<option[^>]*value=\"([^\"]*" + Regex.Escape(ev.EventName) + "[^\"]*)\"").Groups[1].Value;

        [Fact]
        public void FindsABookingByNameChangesItsStatusAndExportsTheBookings()
        {
            // Search by full name narrows the list to Jane; her status is changed with a customer
            // email, and the export then holds only the searched bookings.
            using (var admin = Desk())
            {
                var ev = NewEvent("Status", DateTime.Today.AddDays(10));
                var jane = Book(ev, "Jane", PaymentStatus.AwaitingPayment);
                Book(ev, "Bob", PaymentStatus.AwaitingPayment);
                // Taken a second before the postbacks, so the mails they cause fall after it.
                var since = DateTime.UtcNow.AddSeconds(-1);

                admin.Get(Page("ViewBookings"));
                // The full name "Jane Of" + tag goes into the surname search box and is enough to
                // exclude Bob, whose surname carries the same tag.
                admin.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtCustomerSurname", "Jane Of" + tag } });
                Assert.Contains("Jane Of" + tag, admin.Html);
                Assert.DoesNotContain("Bob Of" + tag, admin.Html);

                // The radio list's posted name is read from Jane's row; the value "1" is the
                // status that the next asserts expect to read back as Paid.
                admin.PostBack("$target:lnkUpdateStatus", new Dictionary<string, string>
                    { { FieldInRow(admin.Html, "Jane Of" + tag, "rdBookingStatus"), "1" }, { "chkEmailCustomersNewStatus", "on" } });
                InProcess.Request();
                Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(jane.BookingId).PaymentStatusName);
                Assert.Contains(Site.MailsSince(since), m => m.Contains("To: " + Email("Jane")));

                // The export posts no new fields, so it relies on the search already made on this
                // page; Bob's absence shows the export keeps that filter.
                admin.PostBack("$target:lnkExport");
                Assert.Equal("application/csv", admin.ContentType);
                // Lines are split on CRLF with empty entries dropped, so lines[0] is the header
                // row.
                var lines = admin.Html.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.StartsWith("Booking ID,Attendee ID,Company,Title,First name,Surname", lines[0]);
                // Jane's line starts with her booking id, has her first name in quotes and the
                // status Paid between commas.
                Assert.Contains(lines, l => l.StartsWith(jane.BookingId + ",") && l.Contains("\"Jane\"") && l.Contains(",Paid,"));
                Assert.DoesNotContain(lines, l => l.Contains("\"Bob\""));
            }
        }

        [Fact]
        public void BulkStatusUpdateGoesOnPastABookingShortOfPlaces()
        {
            // An event of 3 spaces gets a 1-place and a 5-place booking; both are ticked as paid
            // in one postback, and the one that fits is still paid although the other can't be.
            using (var admin = Desk())
            {
                InProcess.Request();
                var ev = InProcess.SaveEvent(Module, "Small " + tag, DateTime.Today.AddDays(12), spaces: 3);
                var fits = Book(ev, "Fits", PaymentStatus.AwaitingPayment);
                var tooMany = Book(ev, "Many", PaymentStatus.AwaitingPayment, places: 5);

                admin.Get(Page("ViewBookings") + "&EventId=" + ev.EventId);
                // The list puts the 5-place booking above the 1-place one, so the refused booking
                // comes first and the fitting one being paid shows the update goes on past it.
                Assert.True(admin.Html.IndexOf("Many Of" + tag) < admin.Html.IndexOf("Fits Of" + tag), "the larger booking comes first");
                admin.PostBack("$target:lnkUpdateStatus", new Dictionary<string, string>
                    { { FieldInRow(admin.Html, "Many Of" + tag, "rdBookingStatus"), "1" }, { FieldInRow(admin.Html, "Fits Of" + tag, "rdBookingStatus"), "1" } });

                InProcess.Request();
                // 5 places is more than the event's 3 spaces, so this booking keeps
                // AwaitingPayment.
                Assert.Equal(PaymentStatus.AwaitingPayment, EventBooking.GetUserBooking(tooMany.BookingId).PaymentStatusName);
                Assert.Equal(PaymentStatus.Paid, EventBooking.GetUserBooking(fits.BookingId).PaymentStatusName);
            }
        }

        [Fact]
        public void AttendancePageIsInTheMenuListsExportsAndMarksAttendance()
        {
            // The attendance list is reached from the bookings page's menu; toggling Kim's row
            // marks the booking attended, and both the preview and the CSV export show the
            // booking.
            using (var admin = Desk())
            {
                var ev = NewEvent("Attendance", DateTime.Today.AddDays(11));
                var kim = Book(ev, "Kim", PaymentStatus.Paid);
                admin.Get(Page("ViewBookings"));
                Assert.Contains("PageId=AdminViewBookings", admin.Html);

                admin.Get(Page("AdminViewBookings") + "&EventId=" + ev.EventId);
                Assert.Contains("Kim Of" + tag, admin.Html);
                // The link's postback target is scraped from Kim's row by its label, so clicking
                // it toggles only her booking.
                admin.PostBack(LinkInRow(admin.Html, "Kim Of" + tag, "Attended / not attended"));
                InProcess.Request();
                Assert.True(EventBooking.GetUserBooking(kim.BookingId).IsAttend);

                admin.PostBack("$target:lnkPreview");
                Assert.Contains("Kim", admin.Html);
                Assert.Contains("<table", admin.Html);
                // The page is loaded again before exporting, so the export postback is sent from
                // the list page and not from the preview's response.
                admin.Get(Page("AdminViewBookings") + "&EventId=" + ev.EventId);
                admin.PostBack("$target:lnkExport");
                Assert.Equal("application/csv", admin.ContentType);
                Assert.Contains(kim.BookingId + ",", admin.Html);
            }
        }

        [Fact]
        public void EditsAnAttendeeAndTheSubtotalWhichReTaxesThenRemovesTheAttendee()
        {
            // A paid 2-place booking of 100 with one guest: the guest is renamed, the booker's
            // subtotal is raised and re-taxed, and a guest is removed only by one of the booking's
            // own guest ids.
            using (var admin = Desk())
            {
                var ev = NewEvent("Edit", DateTime.Today.AddDays(9));
                var booking = Book(ev, "Ed", PaymentStatus.Paid, places: 2, total: 100, guests: "Gus");
                InProcess.Request();
                var guest = EventBooking.GetUserBooking(booking.BookingId).BookingGuests.Single();

                // The get returns the attendee's fields and the booking's subtotal with two
                // decimals, so the total of 100 reads back as "100.00".
                var got = JObject.Parse(Ajax(admin, "admin_customer_booking_get", new Dictionary<string, string> { { "bookingId", booking.BookingId.ToString() }, { "guestId", guest.GuestId.ToString() } }));
                Assert.Equal("Gus", (string)got["FirstName"]);
                Assert.Equal("100.00", (string)got["Subtotal"]);

                // The update takes the whole attendee record: names, address, contact fields,
                // email, answers as a JSON array and the subtotal.
                var update = new Dictionary<string, string>
                {
                    { "bookingId", booking.BookingId.ToString() }, { "guestId", guest.GuestId.ToString() }, { "answers", "[]" }, { "title", "" },
                    { "firstName", "Gustav" }, { "surname", "Renamed" }, { "companyName", "" }, { "address1", "1 Main St" }, { "address2", "" }, { "city", "Mobile" },
                    { "state", "Alabama" }, { "zipCode", "36601" }, { "country", "United States" }, { "phone", "" }, { "fax", "" }, { "mobile", "" },
                    { "Email", "gustav." + tag + "@example.com" }, { "Subtotal", "100.00" }
                };
                Assert.Contains("\"result\":true", Ajax(admin, "admin_customer_booking_update", update));
                // With guestId 0 the same post is sent back with the booker's own names and a new
                // subtotal of 150.
                update["guestId"] = "0";
                update["firstName"] = "Ed";
                update["surname"] = "Of" + tag;
                update["Subtotal"] = "150.00";
                Assert.Contains("\"result\":true", Ajax(admin, "admin_customer_booking_update", update));

                InProcess.Request();
                var saved = EventBooking.GetUserBooking(booking.BookingId);
                Assert.Equal("Renamed", saved.BookingGuests.Single().Address.Surname);
                // The new subtotal times the desk's 10% tax: 150 × 0.1 = 15, so the grand total is
                // 150 + 15 = 165.
                Assert.Equal(150m, saved.TotalCost);
                Assert.Equal(15m, saved.Tax);
                Assert.Equal(165m, saved.GrandTotal);

                // a guest id that isn't one of the booking's guests takes no place off it
                Ajax(admin, "admin_customer_booking_delete_attendee", new Dictionary<string, string> { { "bookingId", booking.BookingId.ToString() }, { "guestId", (guest.GuestId + 1000000).ToString() } });
                // Still 2 places after the unknown id.
                Assert.Equal(2, EventBooking.GetUserBooking(booking.BookingId).NumberOfPlaces);
                // Removing the real guest takes one place off, 2 → 1, and leaves no guest rows.
                Ajax(admin, "admin_customer_booking_delete_attendee", new Dictionary<string, string> { { "bookingId", booking.BookingId.ToString() }, { "guestId", guest.GuestId.ToString() } });
                saved = EventBooking.GetUserBooking(booking.BookingId);
                Assert.Equal(1, saved.NumberOfPlaces);
                Assert.Empty(saved.BookingGuests);
            }
        }

        [Fact]
        public void QuickAddsABookingForAUserAndBulkRegistersPeopleFromACsv()
        {
            // A fixed-rate event gets a quick booking for the site user with id 2, and a second
            // event gets three bookings from an uploaded CSV; each booking mails its person.
            using (var admin = Desk())
            {
                var ev = NewEvent("Quick", DateTime.Today.AddDays(2), fixedRate: true);
                var bulk = NewEvent("Bulk", DateTime.Today.AddDays(3));
                // Saving the settings empties the site's cache, so both new events appear in the
                // pages' event lists.
                Publish(admin);
                var since = DateTime.UtcNow.AddSeconds(-1);
                admin.Get(Page("AdminQuickAdd"));
                admin.PostBack("$target:ddlSelectEvent", new Dictionary<string, string> { { "ddlSelectEvent", Option(admin.Html, ev) } });
                admin.PostBack("$target:lnkRegisterUser", new Dictionary<string, string> { { "userIdHidden", "2" } });
                Assert.Contains("user@example.com", admin.Html);
                // Address fields and a ticket quantity of 1 are posted with the confirmation, and
                // the quick booking is saved as Paid for user 2.
                admin.PostBack("$target:lnkConfirmBooking", new Dictionary<string, string>
                    { { "txtAddress1", "1 Main St" }, { "txtCity", "Mobile" }, { "txtZipCode", "36601" }, { "txtFixedPriceTicketQuantity", "1" } });
                InProcess.Request();
                var quick = EventBooking.GetAllBookingsForEventIncCancelled(ev.EventId).Single();
                Assert.Equal(2, quick.UserId);
                Assert.Equal(PaymentStatus.Paid, quick.PaymentStatusName);
                Assert.Contains(Site.MailsSince(since), m => m.Contains("To: user@example.com"));

                admin.Get(Page("AdminBulkRegistration"));
                var csv = "firstname,lastname,email,city\r\n" + string.Join("\r\n", new[] { "Ann", "Ben", "Cal" }.Select(n => $"{n},Of{tag},{Email(n)},Leeds")) + "\r\n";
                // The event is chosen in the same postback that uploads the file as field
                // "fileUpload".
                admin.PostBack("$target:lnkUpload", new Dictionary<string, string> { { "ddlSelectEvent", Option(admin.Html, bulk) } }, "fileUpload", "people.csv", Encoding.UTF8.GetBytes(csv));
                Assert.Contains("All users were imported successfully", admin.Html);
                var booked = EventBooking.GetAllBookingsForEventIncCancelled(bulk.EventId);
                // Names are sorted before comparing, so the order the bookings come back in
                // doesn't matter.
                Assert.Equal(new[] { "Ann", "Ben", "Cal" }, booked.Select(b => b.BillingAddress.FirstName).OrderBy(n => n));
                var mails = Site.MailsSince(since);
                foreach (var name in new[] { "Ann", "Ben", "Cal" })
                    Assert.Contains(mails, m => m.Contains("To: " + Email(name)));

                // a line the parser can't read is reported, and the lines after it are still imported
                admin.Get(Page("AdminBulkRegistration"));
                csv = $"firstname,lastname,email,city\r\n\"Dan\" X,Of{tag},{Email("Dan")},Leeds\r\nEve,Of{tag},{Email("Eve")},Leeds\r\n";
                admin.PostBack("$target:lnkUpload", new Dictionary<string, string> { { "ddlSelectEvent", Option(admin.Html, bulk) } }, "fileUpload", "people.csv", Encoding.UTF8.GetBytes(csv));
                Assert.Contains("Line 2:", admin.Html);
                Assert.Contains(EventBooking.GetAllBookingsForEventIncCancelled(bulk.EventId), b => b.BillingAddress.FirstName == "Eve");
            }
        }

        [Fact]
        public void ChecksInAnAttendeeAndExportsWhoAttendedAndWhoDidNot()
        {
            // The booker "Host" and the guest "Visitor" share a 2-place paid booking; only the
            // visitor is checked in, so the two exports split them.
            using (var admin = Desk())
            {
                var ev = NewEvent("Checkin", DateTime.Today.AddDays(4));
                Book(ev, "Host", PaymentStatus.Paid, places: 2, guests: "Visitor");
                // Loads the export page, searches from today to five days ahead, which includes
                // the event four days ahead, then picks the event; the local function uses the
                // test's admin session.
                void Open()
                {
                    admin.Get(Page("ExportAttendeesAdmin"));
                    admin.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "calStartDate", Day(DateTime.Today) }, { "calEndDate", Day(DateTime.Today.AddDays(5)) } });
                    admin.PostBack("$target:ddlEvents", new Dictionary<string, string> { { "ddlEvents", Option(admin.Html, ev) } });
                }
                Open();
                // The address id is read from the visitor's row, from the text "chkAttendedEvent "
                // followed by digits, and sent to the check-in Ajax action.
                var addressId = Regex.Match(Row(admin.Html, Email("Visitor")), "chkAttendedEvent (\\d+)").Groups[1].Value;
                Ajax(admin, "admin_attendee_attended_event", new Dictionary<string, string> { { "addressId", addressId }, { "attended", "true" } });

                Open();
                // After reopening, the visitor's row holds a checked input, so the check-in was
                // saved.
                Assert.Matches("<input[^>]*checked", Row(admin.Html, Email("Visitor")));
                // dates changed without searching again: the export still takes the event chosen
                admin.PostBack("$target:lnkExport", new Dictionary<string, string>
                    { { "calStartDate", Day(DateTime.Today.AddYears(3)) }, { "ddlExport", ((int)ExportUsersToCSV.Users_Who_Attended).ToString() } });
                Assert.Contains(Email("Visitor"), admin.Html);
                Assert.DoesNotContain(Email("Host"), admin.Html);

                // Reopened so that the next export starts from a fresh search and event choice.
                Open();
                admin.PostBack("$target:lnkExport", new Dictionary<string, string> { { "ddlExport", ((int)ExportUsersToCSV.Users_Who_Did_Not_Attend).ToString() } });
                Assert.Contains(Email("Host"), admin.Html);
                Assert.DoesNotContain(Email("Visitor"), admin.Html);
            }
        }

        [Fact]
        public void DownloadsAnAttendeesCertificateAndMailsCertificates()
        {
            // The per-attendee certificate comes back as a PDF file; ticking both people's rows
            // then mails each of them a certificate attachment.
            using (var admin = Desk())
            {
                var ev = NewEvent("Course", DateTime.Today.AddDays(5));
                Book(ev, "Lead", PaymentStatus.Paid, places: 2, guests: "Pupil");
                admin.Get(Page("AdminUserCertificates"));
                var option = Option(admin.Html, ev);
                admin.PostBack("$target:ddlEvents", new Dictionary<string, string> { { "ddlEvents", option } });
                // The event's list is kept, since admin.Html holds the PDF response after the next
                // postback.
                var page = admin.Html;

                admin.PostBack(LinkInRow(page, Email("Pupil"), "Certificate (PDF)"));
                Assert.Equal("application/pdf", admin.ContentType);
                // The body's first four bytes are the PDF file header.
                Assert.Equal("%PDF", Encoding.ASCII.GetString(admin.Bytes, 0, 4));

                // Reloaded and the event picked again, because the last response was the PDF and
                // not the page.
                admin.Get(Page("AdminUserCertificates"));
                admin.PostBack("$target:ddlEvents", new Dictionary<string, string> { { "ddlEvents", option } });
                var since = DateTime.UtcNow.AddSeconds(-1);
                admin.PostBack("$target:lnkEmail", new Dictionary<string, string>
                    { { FieldInRow(admin.Html, Email("Lead"), "chkSelect"), "on" }, { FieldInRow(admin.Html, Email("Pupil"), "chkSelect"), "on" } });
                Assert.Contains("The certificates were sent", admin.Html);
                var mails = Site.MailsSince(since);
                Assert.Contains(mails, m => m.Contains("To: " + Email("Lead")) && m.Contains("User_certificate.pdf"));
                Assert.Contains(mails, m => m.Contains("To: " + Email("Pupil")) && m.Contains("User_certificate.pdf"));
            }
        }

        [Fact]
        public void ShowsTheBookingStatsOfAPeriodWithATotalPerDay()
        {
            using (var admin = Desk())
            {
                // bookings made long ago, on days no other test books
                var first = DateTime.Today.AddDays(-400 - new Random().Next(300) * 5);
                var ev = NewEvent("Stats", DateTime.Today.AddDays(6));
                // Three bookings in the period, 30 on the first day and 20 + 20 on the next, plus
                // one of 99 the day before that must be left out.
                Book(ev, "Early", PaymentStatus.Paid, total: 30, made: first.AddHours(10));
                Book(ev, "Later", PaymentStatus.Paid, total: 20, made: first.AddDays(1).AddHours(9));
                Book(ev, "Last", PaymentStatus.Paid, total: 20, made: first.AddDays(1).AddHours(15));
                Book(ev, "Before", PaymentStatus.Paid, total: 99, made: first.AddDays(-1).AddHours(12));

                admin.Get(Page("BookingStatsAdmin"));
                // The two posted dates bound the first day and the day two days later.
                admin.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "calEndDate", Day(first) }, { "calStartDate", Day(first.AddDays(2)) } });
                // 3 bookings counted, 30 + 20 + 20 = 70 in takings, while the 99 booking on the
                // day before is outside the period.
                Assert.Matches("lblTotalNumberOfBookings\"[^>]*>3<", admin.Html);
                Assert.Contains("$70.00", admin.Html);
                // The chart data gives an amount per day, 30 and then 40, a count of 2 on the
                // second day, and 0 on the third day, which has no bookings.
                Assert.Contains($"['{first.ToString("M/d/yyyy", Us)}', 30", admin.Html);
                Assert.Contains($"['{first.AddDays(1).ToString("M/d/yyyy", Us)}', 40", admin.Html);
                Assert.Contains($"['{first.AddDays(1).ToString("M/d/yyyy", Us)}', 2]", admin.Html);
                Assert.Contains($"['{first.AddDays(2).ToString("M/d/yyyy", Us)}', 0]", admin.Html);
                Assert.Contains("/googlecharts/jsapi", admin.Html);
            }
        }

        [Fact]
        public void CouponLimitedToAnEventAndDatesRefusesABookingOutsideThem()
        {
            // A coupon for one event, valid from the day before that event's start to the day
            // after, works on a booking inside both limits and is refused for a later date or
            // another event.
            using (var admin = Desk())
            {
                var ev = NewEvent("Coupon", DateTime.Today.AddDays(20));
                Publish(admin);
                admin.Get(Page("CouponsAdmin"));
                // The start date field is filled with today when the page opens.
                Assert.Equal(Day(DateTime.Today), Browser.FormFields(admin.Html)[Browser.FieldName(Browser.FormFields(admin.Html), "calStartDate")]);
                admin.PostBack("$target:lnkSave", new Dictionary<string, string>
                {
                    { "txtCouponCode", "C" + tag }, { "txtDescription", "Ten off" }, { "txtDiscountAmount", "10" }, { "ddlEvents", ev.EventId.ToString() },
                    { "txtEventStartDate", Day(ev.EventStartDate.AddDays(-1)) }, { "txtEventEndDate", Day(ev.EventStartDate.AddDays(1)) }
                });
                Assert.Contains("C" + tag, Row(admin.Html, "Ten off"));

                InProcess.Request();
                // Looked up by the lower-case code although it was saved as "C" + tag.
                var coupon = Coupon.GetCouponByCouponCode("c" + tag, Module);
                var inside = new EventBooking { EventId = ev.EventId, EventStartDate = ev.EventStartDate, TotalCost = 50, BillingAddressId = Address("Cora") };
                var outside = new EventBooking { EventId = ev.EventId, EventStartDate = ev.EventStartDate.AddDays(7), TotalCost = 50, BillingAddressId = inside.BillingAddressId };
                var other = NewEvent("Other", DateTime.Today.AddDays(20));
                var otherEvent = new EventBooking { EventId = other.EventId, EventStartDate = other.EventStartDate, TotalCost = 50, BillingAddressId = inside.BillingAddressId };
                Assert.True(coupon.CanUseCoupon(inside, new EventSettings(), out _));
                // A discount of 10 on a total of 50 gives 5, so it is applied as a percentage
                // here.
                Assert.Equal(5m, coupon.DiscountAmount(inside, new EventSettings()));
                // Starting seven days after the event is past the coupon's end date, one day after
                // the event; a non-empty reason comes back with the refusal.
                Assert.False(coupon.CanUseCoupon(outside, new EventSettings(), out var reason));
                Assert.NotEmpty(reason);
                Assert.False(coupon.CanUseCoupon(otherEvent, new EventSettings(), out _));
            }
        }

        [Fact]
        public void ApprovesSuspendsAndDeletesAReview()
        {
            // The review is moderated through the row's links: Approve marks it moderated, Suspend
            // clears that, and Decline removes it from the module's reviews and the page.
            using (var admin = Desk())
            {
                var ev = NewEvent("Reviewed", DateTime.Today.AddDays(-2));
                new EventReview { EventId = ev.EventId, ModuleId = Module, Rating = 4, Reviewer = "Rita " + tag, Review = "Lovely " + tag }.Save();
                // Queries the module's reviews again on each call, so every assert sees the state
                // after the last postback.
                EventReview Saved() => EventReview.GetAllModuleReviews(Module).SingleOrDefault(r => r.Reviewer == "Rita " + tag);

                admin.Get(Page("ReviewAdmin"));
                admin.PostBack(LinkInRow(admin.Html, "Rita " + tag, "Approve"));
                InProcess.Request();
                Assert.True(Saved().HasBeenModerated);
                admin.PostBack(LinkInRow(admin.Html, "Rita " + tag, "Suspend"));
                Assert.False(Saved().HasBeenModerated);
                admin.PostBack(LinkInRow(admin.Html, "Rita " + tag, "Decline"));
                Assert.Null(Saved());
                Assert.DoesNotContain("Rita " + tag, admin.Html);
            }
        }

        [Fact]
        public void PromotesAWaitListedBookingAndDeletesAnother()
        {
            // Two wait-listed bookings: one is given a place and the other deleted, and both leave
            // the wait-list page.
            using (var admin = Desk())
            {
                var ev = NewEvent("Waiting", DateTime.Today.AddDays(8));
                var promoted = Book(ev, "Wendy", PaymentStatus.AwaitingPayment, waitList: true);
                var deleted = Book(ev, "Walt", PaymentStatus.AwaitingPayment, waitList: true);

                admin.Get(Page("AdminViewWaitListBookings"));
                admin.PostBack(LinkInRow(admin.Html, "Wendy Of" + tag, "Give a place"));
                admin.PostBack(LinkInRow(admin.Html, "Walt Of" + tag, "Delete"));
                Assert.DoesNotContain("Wendy Of" + tag, admin.Html);
                Assert.DoesNotContain("Walt Of" + tag, admin.Html);

                InProcess.Request();
                var wendy = EventBooking.GetUserBooking(promoted.BookingId);
                Assert.False(wendy.IsWaitList);
                Assert.False(wendy.IsDeleted);
                // The deleted booking can still be read by id, with IsDeleted set.
                Assert.True(EventBooking.GetUserBooking(deleted.BookingId).IsDeleted);
            }
        }

        [Fact]
        public void SendsANotificationToTheAttendeesTicked()
        {
            // Three paid bookings are listed, only two are ticked, and mail goes to those two
            // alone.
            using (var admin = Desk())
            {
                var ev = NewEvent("Notice", DateTime.Today.AddDays(7));
                foreach (var name in new[] { "Nia", "Ned", "Nat" })
                    Book(ev, name, PaymentStatus.Paid);
                admin.Get(Page("SendNotifications") + "&EventId=" + ev.EventId);
                var since = DateTime.UtcNow.AddSeconds(-1);
                admin.PostBack("$target:lnkSendNotifications", new Dictionary<string, string>
                {
                    { FieldInRow(admin.Html, Email("Nia"), "chkSelect"), "on" }, { FieldInRow(admin.Html, Email("Ned"), "chkSelect"), "on" },
                    { "txtSubject", "Room change " + tag }, { "RichText", "The event moves to room 2." }
                });
                Assert.Contains("2 emails sent", admin.Html);
                // Filtered by the tagged subject, so mail from other tests in the same time window
                // is not counted; exactly two means Nat got none.
                var mails = Site.MailsSince(since).Where(m => m.Contains("Room change " + tag)).ToList();
                Assert.Equal(2, mails.Count);
                Assert.Contains(mails, m => m.Contains("To: " + Email("Nia")) && m.Contains("room 2"));
                Assert.Contains(mails, m => m.Contains("To: " + Email("Ned")));
            }
        }
    }
}
