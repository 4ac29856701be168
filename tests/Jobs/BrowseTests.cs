/*
 * Tests what a visitor sees of the events on page 1, module 1, tab-module 11. Each test saves
 * events in-process at fixed future dates, or at dates relative to today, and calls Publish before
 * browsing. It then reads the calendar's JSON feed and the filter choices through the AJAX
 * handler, the list view through search postbacks, and the event page, modal, hover summary,
 * downloads and RSS feed as HTML or text. Names end with the instance's tag, so other events on
 * the site are left out of the asserts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.RecurringEvents;
using EventPlannerModule.Model;
using EventPlannerModule.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // A visitor browses the main module (page 1, module 1, tab-module 11): the calendar and its AJAX feed, the list view,
    // an event's page, its modal and hover summary, the downloads and the RSS feed. Events are made in-process; saving the
    // module's settings then empties the site's cache of them, and the site's search index is dropped so that the next
    // search builds it anew.
    public class BrowseTests
    {
        /// <summary>
        /// Dates posted to the list view's date fields are written in US short format, for example
        /// 4/30/2032.
        /// </summary>
        private static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
        /// <summary>
        /// Eight hex digits from a new GUID, so each test's event, category and location names are
        /// its own.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static Event Save(string name, DateTime day, int categoryId = 0, int locationId = 0)
        {
            var ev = InProcess.SaveEvent(1, name, day);
            // Ids are stored as pipe-terminated lists, e.g. "7|"; an id of 0 or less leaves the
            // list as SaveEvent made it.
            if (categoryId > 0) ev.CategoriesIdString = categoryId + "|";
            if (locationId > 0) ev.LocationIdString = locationId + "|";
            return ev;
        }

        private static Event SaveWeekly(string name, DateTime first, int occurrences, int locationId)
        {
            var ev = Save(name, first, 0, locationId);
            ev.IsRecurringEvent = true;
            ev.RecurFrequency = RecurEventFrequency.daily;
            // A daily rule repeating every 7 days gives one occurrence a week, starting on the
            // first date and stopping after the given count.
            ev.RecurringEventObject = EventController.SerializeObject(new DailyRecurrenceSettings(first, occurrences) { RegenType = DailyRegenType.OnEveryXDays, RegenEveryXDays = 7 });
            EventController.InsertUpdateEvent(ev);
            return ev;
        }

        /// <summary>Lets the site see the events just made, with its RSS feed on.</summary>
        private static void Publish()
        {
            // Settings can only be saved once the module is configured.
            ModuleSetup.EnsureConfigured();
            using (var admin = ModuleSetup.Admin())
                ModuleSetup.SaveSettings(admin, 1, 1, new Dictionary<string, string> { { "chkDisplayRss", "on" } });
            // Deleting the module's folder under App_Data drops the search index, so the next
            // search builds it again with the new events.
            string index = Path.Combine(Site.Run, "site", "App_Data", "EventPlannerModule");
            if (Directory.Exists(index)) Directory.Delete(index, true);
        }

        private static string Ajax(Browser browser, string action, string query)
        {
            // Every call names the same portal, tab, module and tab-module; only the action and
            // its query change.
            return browser.Get("DesktopModules/EventPlannerModule/EventPlannerHandler.ashx?alias=127.0.0.1&moduleId=1&portalId=0&tabId=1&tabModuleId=11&language=en-US&action="
                + action + "&" + query);
        }

        private static string Dates(DateTime start, DateTime end)
        {
            // %M, %d, %H and %m are custom formats written without leading zeros (the % keeps a
            // lone letter from being read as a standard format). 10 November 2031 10:00 gives
            // startMonth=11, startDay=10, startHour=10 and startMinute=0.
            return string.Format("startYear={0:yyyy}&startMonth={0:%M}&startDay={0:%d}&startHour={0:%H}&startMinute={0:%m}&endYear={1:yyyy}&endMonth={1:%M}&endDay={1:%d}&endHour={1:%H}&endMinute={1:%m}", start, end);
        }

        /// <summary>The calendar's feed for a month, asked for as its script asks: Unix times and the filters' values.</summary>
        private static List<JObject> CalendarMonth(Browser browser, DateTime month, int categoryId = 0, int locationId = 0)
        {
            // Seconds since 1970-01-01, taking the DateTime's ticks as they stand, with no
            // time-zone conversion.
            long Unix(DateTime d) => (long)(d - new DateTime(1970, 1, 1)).TotalSeconds;
            // The feed covers one month from the given date. A filter id of 0 means no filter, and
            // the price and custom filters are sent empty.
            string json = Ajax(browser, "get_events_by_date", $"start={Unix(month)}&end={Unix(month.AddMonths(1))}&categoryId={categoryId}&locationId={locationId}&minPrice=&maxPrice=&customEntities=&customAttributes=");
            // The feed is a JSON array of event objects; any other reply makes JArray.Parse throw.
            return JArray.Parse(json).Cast<JObject>().ToList();
        }

        private static List<string> Listed(string html)
        {
            // The titles in page order, so the order can be checked as sorting.
            return Regex.Matches(html, "<span class='eventTitle'>([^<]*)</span>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        [Fact]
        public void CalendarShowsTheMonthsEventsAndNarrowsByCategoryAndLocation()
        {
            var month = new DateTime(2031, 9, 1);
            int music = new EventCategory { ModuleId = 1, CategoryName = "Music " + tag, IsActive = true }.Save();
            int hall = new EventLocation { ModuleId = 1, LocationName = "Hall " + tag }.Save();
            int park = new EventLocation { ModuleId = 1, LocationName = "Park " + tag }.Save();
            Save("Concert " + tag, month.AddDays(9), music, hall);
            // Every seventh day from 3 September 2031, three times.
            SaveWeekly("Yoga " + tag, month.AddDays(2), 3, park); // Wednesdays 3, 10 and 17 September
            Save("Fair " + tag, month.AddMonths(1).AddDays(4), music, hall);
            Publish();

            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=1&PageId=Calendar");
                Assert.Contains(".fullCalendar(", visitor.Html);
                Assert.Contains(">Music " + tag + "</option>", visitor.Html);

                var mine = CalendarMonth(visitor, month).Where(e => ((string)e["title"]).EndsWith(tag)).ToList();
                // Sorted by day and then by title, because the feed's own order is not checked.
                // The three Yoga occurrences come back as separate entries, each with its own day.
                Assert.Equal(new[] { "Yoga 3", "Concert 10", "Yoga 10", "Yoga 17" },
                    mine.OrderBy(e => (int)e["startDateDay"]).ThenBy(e => (string)e["title"]).Select(e => ((string)e["title"]).Split(' ')[0] + " " + e["startDateDay"]));
                // The feed's start is text such as "Wed September 10 2031 10:00:00"; the 10:00
                // comes from the time SaveEvent gives.
                Assert.Equal("Wed September 10 2031 10:00:00", (string)mine.First(e => ((string)e["title"]).StartsWith("Concert"))["start"]);

                var byCategory = CalendarMonth(visitor, month, categoryId: music).Select(e => (string)e["title"]).ToList();
                // The Fair is in the same category but in October, so only the Concert is in this
                // month.
                Assert.Equal(new[] { "Concert " + tag }, byCategory);
                var byLocation = CalendarMonth(visitor, month, locationId: park).Select(e => (string)e["title"]).ToList();
                Assert.Equal(new[] { "Yoga " + tag, "Yoga " + tag, "Yoga " + tag }, byLocation);
                // the filters left to choose once a location is chosen, from the month shown on
                var choices = JObject.Parse(Ajax(visitor, "update_search_filters", $"startDate=2031-09-01&locationId={hall}"));
                // With the Hall chosen, the Concert and the Fair are its only events, so the only
                // category left is theirs.
                Assert.Equal(new[] { music }, choices["Categories"].Select(c => (int)c));

                var nextMonth = CalendarMonth(visitor, month.AddMonths(1)).Select(e => (string)e["title"]).ToList();
                Assert.Contains("Fair " + tag, nextMonth);
                // The next month's feed holds the Fair and not the September Concert.
                Assert.DoesNotContain("Concert " + tag, nextMonth);
            }
        }

        [Fact]
        public void ListViewFindsByKeywordAndDateRangeAndSorts()
        {
            var month = new DateTime(2032, 4, 1);
            string keyword = "kazoo" + tag;
            int folk = new EventCategory { ModuleId = 1, CategoryName = "Folk " + tag, IsActive = true }.Save();
            // Days 20, 5 and 12 of April 2032; only Gamma is in the new category.
            foreach (var (name, day) in new[] { ("Alpha", 20), ("Beta", 5), ("Gamma", 12) })
            {
                var ev = Save(name + " " + tag, month.AddDays(day - 1), name == "Gamma" ? folk : 0);
                ev.EventDescription = "<p>Bring your " + keyword + " along.</p>";
                EventController.InsertUpdateEvent(ev);
            }
            Publish();
            // 4/1/2032 to 4/30/2032: the whole month.
            var range = new Dictionary<string, string> { { "calStartDate", month.ToString("d", Us) }, { "calEndDate", month.AddMonths(1).AddDays(-1).ToString("d", Us) } };

            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=1&PageId=EventListView");
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string>(range) { { "txtSearch", keyword } });
                // Sorted by start date by default: Beta on the 5th, Gamma on the 12th, Alpha on
                // the 20th.
                Assert.Equal(new[] { "Beta", "Gamma", "Alpha" }.Select(n => n + " " + tag), Listed(visitor.Html));
                Assert.Contains("3 events found", visitor.Html);

                // Only the end date is posted, as 4/15/2032, so Alpha on the 20th is left out.
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", keyword }, { "calEndDate", month.AddDays(14).ToString("d", Us) } });
                Assert.Equal(new[] { "Beta", "Gamma" }.Select(n => n + " " + tag), Listed(visitor.Html));

                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string>(range) { { "txtSearch", "" }, { "ddlSortOrder", "Event name A-Z" } });
                // With no keyword other events may be listed, so only the titles that end with the
                // tag are compared.
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }.Select(n => n + " " + tag), Listed(visitor.Html).Where(n => n.EndsWith(tag)));
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "ddlSortOrder", "Starting latest" } });
                // Latest first: the 20th, the 12th and then the 5th.
                Assert.Equal(new[] { "Alpha", "Gamma", "Beta" }.Select(n => n + " " + tag), Listed(visitor.Html).Where(n => n.EndsWith(tag)));

                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", "nothing" + tag } });
                Assert.Empty(Listed(visitor.Html));
                Assert.Contains("No events match your search.", visitor.Html);

                // a keyword and a category: the events of that category that the keyword finds
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string>(range) { { "txtSearch", keyword }, { "ddlEventCategory", folk.ToString() } });
                // The keyword finds all three events, and the category narrows them to Gamma.
                Assert.Equal(new[] { "Gamma " + tag }, Listed(visitor.Html));
            }
        }

        [Fact]
        public void EventPageModalAndHoverShowTheSameOccurrence()
        {
            var ev = SaveWeekly("Lecture " + tag, new DateTime(2031, 11, 3), 3, 0); // Mondays 3, 10 and 17 November
            ev.SeoDescription = "Lectures on " + tag;
            Publish();
            // Index 1 is the second occurrence, 10 November.
            var second = EventController.GetEventByEventId(ev.EventId).GetAllRecurringDates()[1];
            ev.EventStartDate = second.startDate;

            using (var visitor = new Browser())
            {
                // The page is reached by EventId together with the event's SEO slug.
                visitor.Get("Default.aspx?tabid=1&EventId=" + ev.EventId + "&e=" + ev.SeoUrl);
                Assert.Matches("<title>\\s*Lecture " + tag, visitor.Html);
                Assert.Contains("<meta name=\"description\" content=\"Lectures on " + tag + "\"", visitor.Html);
                Assert.Contains("<p>About Lecture " + tag + "</p>", visitor.Html);
                Assert.Contains("Monday, 10 November 2031 10:00 AM", visitor.Html);

                // The modal gets the second occurrence's dates and shows that occurrence, not the
                // first.
                string modal = Ajax(visitor, "view_event_details", "eventId=" + ev.EventId + "&" + Dates(second.startDate, second.endDate));
                Assert.Contains("Lecture " + tag, modal);
                Assert.Contains("Monday, 10 November 2031 10:00 AM", modal);
                // The iCal link inside the modal carries the occurrence's date: the 10th, not the
                // 3rd.
                Assert.Contains("DownloadEventIcal.ashx?eventId=" + ev.EventId + "&startYear=2031&startMonth=11&startDay=10", modal);

                string hover = Ajax(visitor, "view_event_summary_qtip", "eventId=" + ev.EventId + "&" + Dates(second.startDate, second.endDate));
                Assert.Contains("Lecture " + tag, hover);
                Assert.Contains("Summary of Lecture " + tag, hover);
                Assert.Contains("Monday, 10 November 2031 10:00 AM", hover);
            }
        }

        [Fact]
        public void DownloadsGiveTheEventAsCalendarFileAndPdfAndTheFeedListsIt()
        {
            var ev = Save("Workshop " + tag, new DateTime(2031, 5, 14));
            Publish();
            string query = "eventId=" + ev.EventId + "&" + Dates(ev.EventStartDate, ev.EventEndDate);

            using (var visitor = new Browser())
            {
                string ical = visitor.Get("DesktopModules/EventPlannerModule/DownloadEventIcal.ashx?" + query);
                Assert.Equal("text/calendar", visitor.ContentType);
                Assert.StartsWith("BEGIN:VCALENDAR", ical);
                // The file gives 10:00 to 12:30, the times SaveEvent gives, written without a zone
                // suffix, and the summary line follows them directly.
                Assert.Contains("DTSTART:20310514T100000\r\nDTEND:20310514T123000\r\nSUMMARY:Workshop " + tag, ical);

                visitor.Get("DesktopModules/EventPlannerModule/DownloadEventPdf.ashx?" + query);
                Assert.Equal("application/pdf", visitor.ContentType);
                // The PDF's bytes are read as ASCII, enough to check its header and find the title
                // text in it.
                string pdf = Encoding.ASCII.GetString(visitor.Bytes);
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("Workshop " + tag, pdf);

                string rss = visitor.Get("DesktopModules/EventPlannerModule/EventRSSFeed.ashx?tabModuleId=11&moduleId=1&portalId=0&tabid=1");
                Assert.Contains("<title>Workshop " + tag + "</title>", rss);
                // The item's link is built from the site's own scheme, host and port.
                Assert.Contains("<![CDATA[" + Site.Root.GetLeftPart(UriPartial.Authority) + "/Default.aspx?tabid=1&EventId=" + ev.EventId, rss);
            }
        }

        [Fact]
        public void SignedOutVisitorSeesThePagesAndNoPastEventAsUpcoming()
        {
            // One event yesterday and one tomorrow; only the upcoming one may appear in the list
            // and in the feed.
            var past = Save("Yesterday " + tag, DateTime.Today.AddDays(-1));
            var coming = Save("Tomorrow " + tag, DateTime.Today.AddDays(1));
            Publish();

            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=1");
                Assert.Contains(".fullCalendar(", visitor.Html);

                visitor.Get("Default.aspx?tabid=1&PageId=EventListView");
                Assert.Contains("Tomorrow " + tag, Listed(visitor.Html));
                Assert.DoesNotContain("Yesterday " + tag, Listed(visitor.Html));

                // This feed request gives only the tab-module and tab ids.
                string rss = visitor.Get("DesktopModules/EventPlannerModule/EventRSSFeed.ashx?tabModuleId=11&tabid=1");
                Assert.Contains("<title>Tomorrow " + tag + "</title>", rss);
                Assert.DoesNotContain("Yesterday " + tag, rss);

                visitor.Get("Default.aspx?tabid=1&EventId=" + coming.EventId + "&e=" + coming.SeoUrl);
                Assert.Contains("<p>About Tomorrow " + tag + "</p>", visitor.Html);
            }
        }
    }
}
