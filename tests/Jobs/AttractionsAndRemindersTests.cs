/*
 * Drives the module's attractions desk end to end through browsers against the running site,
 * mixing page postbacks, calls to the module's ajax handler and direct data access through
 * InProcess. Every test calls SetUpDesk first, which makes the two categories and saves the desk
 * settings once per process under a lock. Each test instance appends a random tag to the names it
 * saves, so its assertions match only its own attractions, events and mails on the shared site.
 * Mail checks read every mail written since a time taken just before the action. The scheduler
 * tests first move queue rows or bookings into the due window, then open the scheduler page as
 * administrator.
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
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // Attractions, the wish list, reviews, reminders and the scheduled tasks, on page 16 ("Attractions Desk", module 16,
    // tab-module 26). Its settings make Registered Users a role that only adds (its attractions wait for moderation), keep
    // wish lists, and turn on both reminder schedulers with an SMS account. The host example's Scheduler.aspx is the
    // scheduler's "Run Now".
    public class AttractionsAndRemindersTests
    {
        private const int Tab = 16, Module = 16, TabModule = 26;
        private static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
        /// <summary>
        /// Guards the one-time set-up in SetUpDesk so that tests running at the same time create
        /// the categories and save the settings only once; categories stays null until then and
        /// afterwards holds the two ids for the rest of the process.
        /// </summary>
        private static readonly object DeskLock = new object();
        private static int[] categories;
        /// <summary>
        /// Eight hex characters of a new Guid, different for each test instance, appended to every
        /// name a test saves and then searched for, so data left by other tests or earlier runs
        /// never matches.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>The desk's two categories, made before its settings are first saved (which empties the site's cache).</summary>
        private static int[] SetUpDesk()
        {
            lock (DeskLock)
            {
                if (categories == null)
                {
                    // Called before the categories are saved through the model, as every direct
                    // data call in these tests is preceded by it.
                    InProcess.Request();
                    categories = new[] { "Museums", "Parks" }.Select(name =>
                        new EventCategory { ModuleId = Module, CategoryName = name, IsActive = true, EventColor = "", EventFontColor = "" }.Save()).ToArray();
                    SaveDeskSettings();
                }
                return categories;
            }
        }

        private static void SaveDeskSettings()
        {
            ModuleSetup.EnsureConfigured();
            using (var admin = ModuleSetup.Admin())
                ModuleSetup.SaveSettings(admin, Tab, Module, new Dictionary<string, string>
                {
                    { "ddlAddEventsOnly", "1" }, { "chkModerateTheirEvents", "on" }, { "chkAllowUserWishlist", "on" }, { "chkDisplayDisableEventModal", "on" },
                    { "chkAutoReminderUsers", "on" }, { "chkAutoRemindOverduePayments", "on" }, { "txtBurstSmsApiKey", "sms-key" },
                    { "txtBurstSmsSecretKey", "sms-secret" }, { "txtGoogleMapsApiKey", "maps-key" }
                });
        }

        private static string Ajax(Browser browser, string action, IDictionary<string, string> fields)
        {
            // Adds the handler's routing fields to the caller's; a caller field already named
            // action, portalId, tabId, tabModuleId or language makes the initializer's Add throw
            // ArgumentException.
            var all = new Dictionary<string, string>(fields) { { "action", action }, { "portalId", "0" }, { "tabId", Tab.ToString() },
                { "tabModuleId", TabModule.ToString() }, { "language", "en-US" } };
            return browser.Post("DesktopModules/EventPlannerModule/EventPlannerHandler.ashx?alias=127.0.0.1", all);
        }

        private static Dictionary<string, string> Occurrence(Event ev)
        {
            // Identifies one occurrence of the event to the handler: the id, plus start and end
            // each split into unpadded parts, so a start at 14:05 gives startHour 14 and
            // startMinute 5.
            var fields = new Dictionary<string, string> { { "eventId", ev.EventId.ToString() } };
            foreach (var part in new[] { Tuple.Create("start", ev.EventStartDate), Tuple.Create("end", ev.EventEndDate) })
            {
                fields[part.Item1 + "Year"] = part.Item2.Year.ToString();
                fields[part.Item1 + "Month"] = part.Item2.Month.ToString();
                fields[part.Item1 + "Day"] = part.Item2.Day.ToString();
                fields[part.Item1 + "Hour"] = part.Item2.Hour.ToString();
                fields[part.Item1 + "Minute"] = part.Item2.Minute.ToString();
            }
            return fields;
        }

        /// <summary>An event of the desk starting the given time from now and lasting two hours.</summary>
        private Event SaveEventStartingIn(string name, TimeSpan fromNow)
        {
            InProcess.Request();
            var ev = InProcess.SaveEvent(Module, name + " " + tag, DateTime.Today);
            var start = DateTime.Now.Add(fromNow);
            // The start is now plus the offset, cut to whole minutes: at 10:17:42 with three hours
            // it becomes 13:17:00 and the end 15:17:00; a negative offset gives an event already
            // past.
            ev.EventStartDate = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);
            ev.EventEndDate = ev.EventStartDate.AddHours(2);
            // SaveEvent stored the event for today, so the moved times need this second save.
            EventController.InsertUpdateEvent(ev);
            return ev;
        }

        /// <summary>The mails written since then, their quoted-printable soft line breaks and '=' undone.</summary>
        private static List<string> Mails(DateTime since)
        {
            // Only these two escapes are undone; any other quoted-printable escape stays as it is,
            // so a phrase the tests search for must not contain one.
            return Site.MailsSince(since).Select(m => m.Replace("=\r\n", "").Replace("=3D", "=")).ToList();
        }

        private static string RunScheduler()
        {
            using (var admin = ModuleSetup.Admin())
                return admin.Get("Scheduler.aspx");
        }

        /// <summary>Fills the attraction form and saves it; with an image when one is given.</summary>
        private static void SaveAttraction(Browser browser, string name, int? categoryId, string latitude, byte[] image)
        {
            // The add form is opened first because the field names below are read from its html.
            browser.Get($"Default.aspx?tabid={Tab}&mid={Module}&ctl=Edit&PageId=AdminAddAttraction");
            var changes = new Dictionary<string, string>
            {
                { "txtAttractionName", name }, { "txtSummary", "Summary of " + name }, { "txtDescription$RichText", "<p>All about " + name + "</p>" },
                { "txtCity", "Springfield" }, { "txtLatitude", latitude }, { "txtLongitude", latitude == "" ? "" : "-0.1276" }
            };
            // Takes the first field whose name ends in $openingTime; its closing-time field
            // differs only in that suffix, and the details page later shows these hours for
            // Monday.
            var day = Regex.Match(browser.Html, "name=\"([^\"]+\\$openingTime)\"");
            changes[day.Groups[1].Value] = "09:00";
            changes[day.Groups[1].Value.Replace("openingTime", "closingTime")] = "17:30";
            if (categoryId != null)
                changes[Regex.Match(browser.Html, "name=\"([^\"]+)\\$lblCategoryId\"[^>]*value=\"" + categoryId + "\"").Groups[1].Value + "$chkCategory"] = "on";
            // The file field is named only when an image is given; the save link is the postback
            // target.
            browser.PostBack("$target:lnlSave", changes, image == null ? null : "fuAttractionImage", "front.png", image);
        }

        /// <summary>
        /// The bytes uploaded as front.png by the tests that attach an image.
        /// </summary>
        private static readonly byte[] Png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAFklEQVR4nGP8z8DAwMDAxMDAwMDAAAANHQEDasKb6QAAAABJRU5ErkJggg==");

        [Fact]
        public void AdministratorAddsAttractionsThatVisitorsListSearchFilterOpenAndDownload()
        {
            var cats = SetUpDesk();
            int castle, garden;
            using (var admin = ModuleSetup.Admin())
            {
                SaveAttraction(admin, "Castle " + tag, cats[0], "51.5074", Png);
                Assert.Contains("AttractionId=", admin.Address.Query);
                // The save lands on an address whose query holds the new AttractionId, kept to
                // link the tour to the castle.
                castle = int.Parse(HttpUtility.ParseQueryString(admin.Address.Query)["AttractionId"]);
                // saved again with a file that is no image, it keeps its picture
                admin.PostBack("$target:lnlSave", null, "fuAttractionImage", "notes.txt", Png);
                // a second attraction's image of the same file name is a file of its own
                SaveAttraction(admin, "Garden " + tag, cats[1], "", Png);
                garden = int.Parse(HttpUtility.ParseQueryString(admin.Address.Query)["AttractionId"]);
            }
            InProcess.Request();
            // Both attractions were uploaded as front.png, yet each has an image url of its own.
            Assert.NotEqual(Data.Attraction.SingleOrDefault(a => a.AttractionId == castle).ImageUrl, Data.Attraction.SingleOrDefault(a => a.AttractionId == garden).ImageUrl);
            var tour = InProcess.SaveEvent(Module, "Castle Tour " + tag, DateTime.Today.AddDays(5), spaces: 12);
            // The pipe-ended list of attraction ids ties the tour to the castle, so the castle's
            // details page lists it.
            tour.AtractionsIdString = castle + "|";
            EventController.InsertUpdateEvent(tour);
            using (var visitor = new Browser())
            {
                visitor.Get($"Default.aspx?tabid={Tab}&PageId=ListAttractions");
                Assert.Contains("Castle " + tag, visitor.Html);
                Assert.Contains("Garden " + tag, visitor.Html);

                // The search text is lower case yet finds the capitalised name.
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", "castle" } });
                Assert.Contains("Castle " + tag, visitor.Html);
                Assert.DoesNotContain("Garden " + tag, visitor.Html);

                // The text is cleared and the second category chosen, so only the garden remains.
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", "" }, { "ddlAttractionCategory", cats[1].ToString() } });
                Assert.Contains("Garden " + tag, visitor.Html);
                Assert.DoesNotContain("Castle " + tag, visitor.Html);

                // Reloaded so the link is read from the unfiltered list.
                visitor.Get($"Default.aspx?tabid={Tab}&PageId=ListAttractions");
                string details = Regex.Match(visitor.Html, "href=\"([^\"]+)\">Castle " + tag).Groups[1].Value;
                // The href is html-encoded in the page, so it is decoded before being requested.
                visitor.Get(HttpUtility.HtmlDecode(details));
                Assert.Contains("Monday: 9:00 AM - 5:30 PM", visitor.Html);
                Assert.Contains("id=\"attractionMap\"", visitor.Html);
                // 12 places left follows from spaces: 12 with no bookings on the tour.
                Assert.Matches("Castle Tour " + tag + "</a>.*12 places left", visitor.Html);
                string maps = Regex.Match(visitor.Html, "src=\"([^\"]*googlemaps/maps/api/js[^\"]*)\"").Groups[1].Value;
                string image = Regex.Match(visitor.Html, "<img src='([^']*front\\.png)'").Groups[1].Value;
                string pdf = Regex.Match(visitor.Html, "href='([^']*DownloadAttractionPdf\\.ashx[^']*)'").Groups[1].Value;

                // The desk's Maps key reaches the script address, and fetching that address
                // answers the script.
                Assert.Contains("maps-key", maps);
                Assert.Contains("Marker: function", visitor.Get(HttpUtility.HtmlDecode(maps)));
                // Addresses read from the page start with '/', trimmed so they take the relative
                // form the other Get calls use.
                visitor.Get(image.TrimStart('/'));
                Assert.Equal("image/png", visitor.ContentType);
                visitor.Get(pdf.TrimStart('/'));
                Assert.Equal("application/pdf", visitor.ContentType);
                Assert.StartsWith("%PDF", visitor.Html);
            }
        }

        [Fact]
        public void UsersAttractionWaitsForTheApprovalTheAdministratorsMailLinksTo()
        {
            SetUpDesk();
            var since = DateTime.UtcNow.AddSeconds(-1);
            using (var user = new Browser().SignIn("user", "user"))
            {
                SaveAttraction(user, "Mill " + tag, null, "", null);
                Assert.DoesNotContain("lnlSave", user.Html);
                Assert.DoesNotContain("lnkAcceptChanges", user.Html);
            }
            // Single fails unless exactly one moderation mail names this mill.
            string mail = Mails(since).Single(m => m.Contains("A new attraction is waiting for moderation") && m.Contains("Mill " + tag));
            string link = HttpUtility.HtmlDecode(Regex.Match(mail, "href=\"([^\"]+PageId=ApproveAttraction[^\"]+)\"").Groups[1].Value);
            // The mail's link is absolute; only its path and query are kept for the browsers to
            // request.
            string approval = new Uri(link).PathAndQuery.TrimStart('/');

            using (var visitor = new Browser())
            {
                visitor.Get(approval);
                Assert.DoesNotContain("is approved", visitor.Html);
                // An anonymous visitor opening the approval link is sent on to the calendar and
                // nothing is approved, as the administrator's list below confirms by still lacking
                // the mill.
                Assert.Contains("PageId=Calendar", visitor.Address.Query);
            }
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get($"Default.aspx?tabid={Tab}&PageId=ListAttractions");
                Assert.DoesNotContain("Mill " + tag, admin.Html);

                // The same link opened by the administrator approves it, after which the search
                // finds it.
                admin.Get(approval);
                Assert.Contains("The attraction Mill " + tag + " is approved", admin.Html);
                admin.Get($"Default.aspx?tabid={Tab}&PageId=ListAttractions");
                admin.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", "mill" } });
                Assert.Contains("Mill " + tag, admin.Html);
            }
            // Approval also mails the author.
            Assert.Contains(Mails(since), m => m.Contains("To: user@example.com") && m.Contains("Your attraction has been moderated"));
        }

        [Fact]
        public void SignedInVisitorKeepsAnEventOnTheWishList()
        {
            SetUpDesk();
            var ev = SaveEventStartingIn("Wished", TimeSpan.FromDays(10));
            using (var user = new Browser().SignIn("user", "user"))
            {
                user.Get($"Default.aspx?tabid={Tab}&EventId={ev.EventId}");
                // The event page offers the signed-in user a wish-list button for this event.
                Assert.Contains($"AddEventToWishList({ev.EventId},", user.Html);

                Assert.Equal("The event is on your wish list.", Ajax(user, "add_event_to_wish_list", Occurrence(ev)));
                user.Get($"Default.aspx?tabid={Tab}&PageId=MyWishList");
                Assert.Contains("Wished " + tag, user.Html);
                Assert.Contains($"DeleteEventFromWishList({ev.EventId},", user.Html);

                Assert.Equal("The event is off your wish list.", Ajax(user, "delete_event_from_wish_list", Occurrence(ev)));
                user.Get($"Default.aspx?tabid={Tab}&PageId=MyWishList");
                Assert.DoesNotContain("Wished " + tag, user.Html);
            }
            using (var visitor = new Browser())
                Assert.Equal("Please sign in to keep a wish list.", Ajax(visitor, "add_event_to_wish_list", Occurrence(ev)));
        }

        [Fact]
        public void ReviewShowsOnTheEventOnceModerated()
        {
            SetUpDesk();
            var since = DateTime.UtcNow.AddSeconds(-1);
            // Started three days ago, so the event is already past when reviewed.
            var ev = SaveEventStartingIn("Reviewed", TimeSpan.FromDays(-3));
            string page = $"Default.aspx?tabid={Tab}&PageId=AddNewEventReview&EventId={ev.EventId}";
            using (var visitor = new Browser())
            {
                visitor.Get(page);
                Assert.Contains($"SaveReview('{ev.EventId}')", HttpUtility.HtmlDecode(visitor.Html));
                string answer = Ajax(visitor, "save_review", new Dictionary<string, string>
                    { { "eventId", ev.EventId.ToString() }, { "reviewer", "Ann" }, { "review", "Lovely day " + tag }, { "rating", "4" } });
                Assert.Contains("\"result\":true", answer);
                // The saved review stays hidden until moderated, though the administrators are
                // mailed.
                Assert.DoesNotContain("Lovely day " + tag, visitor.Get(page));
                Assert.Contains(Mails(since), m => m.Contains("A new review has been submitted"));

                InProcess.Request();
                // Moderation is set directly in the data; the same page then shows the review.
                var review = EventReview.GetAllModuleReviews(Module).Single(r => r.Review == "Lovely day " + tag);
                review.HasBeenModerated = true;
                review.Save();

                visitor.Get(page);
                Assert.Contains("Lovely day " + tag, visitor.Html);
                // A rating of 4 draws four full stars.
                Assert.Equal(4, Regex.Matches(visitor.Html, "ratingFullStar").Count);
            }
        }

        [Fact]
        public void SchedulerSendsTheReminderAskedForAndEmptiesTheQueue()
        {
            SetUpDesk();
            var ev = SaveEventStartingIn("Reminded", TimeSpan.FromDays(2));
            string email = "remind-" + tag + "@example.com", later = "later-" + tag + "@example.com";
            using (var visitor = new Browser())
                foreach (string address in new[] { email, later })
                {
                    // Both addresses sign up with the same interval, so both rows enter the
                    // notification queue.
                    string answer = Ajax(visitor, "sign_up_for_event", new Dictionary<string, string>
                        { { "email", address }, { "eventId", ev.EventId.ToString() }, { "dateInterval", "6" }, { "start", ev.EventStartDate.ToString("d", Us) }, { "end", ev.EventEndDate.ToString("d", Us) } });
                    Assert.Equal("You will be sent a reminder before the event starts.", answer);
                }
            // the day before the event has come
            var since = DateTime.UtcNow.AddSeconds(-1);
            // Only the first address's row is made due, a minute in the past; the second stays in
            // the future.
            InProcess.Execute($"UPDATE tblSelmeZaEventsUserNotifications SET notificationDate = NOW() - INTERVAL 1 MINUTE WHERE emailAddress = '{email}'");
            // The settings are saved again before each scheduler run, as in the overdue-payment
            // test.
            SaveDeskSettings();
            RunScheduler();

            Assert.Contains(Mails(since), m => m.Contains("To: " + email) && m.Contains("Reminded " + tag));
            Assert.DoesNotContain(Mails(since), m => m.Contains("To: " + later));
            // No row left for the sent address shows the scheduler took it off the queue; one row
            // for the other shows it was kept, and this delete also clears it.
            Assert.Equal(0, InProcess.Execute($"DELETE FROM tblSelmeZaEventsUserNotifications WHERE emailAddress = '{email}'"));
            Assert.Equal(1, InProcess.Execute($"DELETE FROM tblSelmeZaEventsUserNotifications WHERE emailAddress = '{later}'"));
        }

        [Fact]
        public void SchedulersRemindOfOverduePaymentsAndOfEventsAboutToStart()
        {
            SetUpDesk();
            // Starts in three hours, soon enough for the start-soon reminder.
            var soon = SaveEventStartingIn("Soon", TimeSpan.FromHours(3));
            EventBooking Book(string who, PaymentStatus status)
            {
                var address = new UserAddress { FirstName = who, Surname = "Guest", EmailAddress = who + "-" + tag + "@example.com", MobileNumber = "+61412345678" };
                address.Save();
                // Each booking was made a week ago, costs 25 and has its own billing address with
                // a mobile number; only the payment status differs between the two.
                var booking = new EventBooking { EventId = soon.EventId, ModuleId = Module, TabModuleId = TabModule, UserId = -1, EventStartDate = soon.EventStartDate,
                    EventEndDate = soon.EventEndDate, BillingAddressId = address.AddressId, NumberOfPlaces = 1, DateBookingMade = DateTime.Now.AddDays(-7),
                    PaymentStatusId = (int)status, TotalCost = 25 };
                booking.Save();
                return booking;
            }
            var since = DateTime.UtcNow.AddSeconds(-1);
            var unpaid = Book("owing", PaymentStatus.AwaitingPayment);
            Book("paid", PaymentStatus.Paid);
            SaveDeskSettings();
            RunScheduler();

            var mails = Mails(since);
            // The unpaid booking gets the overdue mail naming its id.
            Assert.Contains(mails, m => m.Contains("To: owing-" + tag + "@example.com") && m.Contains("Payment for booking " + unpaid.BookingId + " is overdue"));
            // The paid booking still gets the start-soon reminder, but never an overdue one.
            Assert.Contains(mails, m => m.Contains("To: paid-" + tag + "@example.com") && m.Contains("Reminder: Soon " + tag + " starts soon"));
            Assert.DoesNotContain(mails, m => m.Contains("To: paid-" + tag + "@example.com") && m.Contains("is overdue"));
            // The overdue reminder also goes out by SMS, kept in the burstsms records with the
            // mobile number and the booking id.
            Assert.Contains(Site.Records("burstsms"), r => r.Contains("+61412345678") && r.Contains("booking " + unpaid.BookingId));
        }

        [Fact]
        public void ReviewWithoutRatingAndReminderToMalformedEmailAreRefused()
        {
            SetUpDesk();
            var ev = SaveEventStartingIn("Refused", TimeSpan.FromDays(5));
            using (var visitor = new Browser())
            {
                // The review is posted without a rating field.
                string review = Ajax(visitor, "save_review", new Dictionary<string, string>
                    { { "eventId", ev.EventId.ToString() }, { "reviewer", "Ann" }, { "review", "No stars " + tag } });
                Assert.Contains("\"result\":false", review);
                Assert.Contains("Please enter your name, a rating and your review.", review);

                string reminder = Ajax(visitor, "sign_up_for_event", new Dictionary<string, string>
                    { { "email", "not-an-address" }, { "eventId", ev.EventId.ToString() }, { "dateInterval", "6" }, { "start", ev.EventStartDate.ToString("d", Us) } });
                Assert.Equal("Please enter a valid email address.", reminder);
                // An address followed by more text is refused as well.
                reminder = Ajax(visitor, "sign_up_for_event", new Dictionary<string, string>
                    { { "email", "ann@example.com and more" }, { "eventId", ev.EventId.ToString() }, { "dateInterval", "6" }, { "start", ev.EventStartDate.ToString("d", Us) } });
                Assert.Equal("Please enter a valid email address.", reminder);
            }
            InProcess.Request();
            // The refused review was never stored.
            Assert.DoesNotContain(EventReview.GetAllModuleReviews(Module), r => r.Review == "No stars " + tag);
        }
    }
}
