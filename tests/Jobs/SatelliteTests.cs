/*
 * Checks the modules placed on other pages against the events page, and the search documents and
 * sitemap the host reads. Each test makes its own rows, named with a per-instance random tag so
 * they can't collide with other tests' data. It then calls Publish so the site sees those rows
 * with a fresh search index, and saves the satellite's settings pointed at page 1. Finally it
 * drives the satellite page as an anonymous visitor. Lists on a page are read back with the Titles
 * regex, while the map and calendar data come as JSON from the module's handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The modules placed on other pages, each pointed at the events page (page 1, module 1) in its settings: the search box
    // (page 2, module 2), the map (page 3, module 3, tab-module 13), the event widget (page 4, module 4) and the attractions
    // widget (page 5, module 5); and what the host asks of the module: its search documents and its sitemap.
    public class SatelliteTests
    {
        /// <summary>
        /// Eight hex characters of a new GUID. xUnit makes a new instance for every test, so each
        /// test gets its own tag.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Lets the site see what was just made (saving the module's settings empties its cache), with a fresh search index.</summary>
        private static void Publish()
        {
            // Configures the module if needed, then saves module 1's settings so its cache is
            // emptied.
            ModuleSetup.EnsureConfigured();
            using (var admin = ModuleSetup.Admin())
                ModuleSetup.SaveSettings(admin, 1, 1);
            // Deleting the module's folder under App_Data, files and all, means the search index
            // is built anew.
            string index = Path.Combine(Site.Run, "site", "App_Data", "EventPlannerModule");
            if (Directory.Exists(index)) Directory.Delete(index, true);
        }

        /// <summary>Saves a satellite module's settings pointed at the events page, with the changes given.</summary>
        private static string SaveSettings(Browser admin, int module, IDictionary<string, string> changes = null)
        {
            // Copies the caller's changes, then adds the events page. The initializer calls Add,
            // so changes that already hold ddlEventsPage throw. With no changes only that field is
            // posted.
            var all = new Dictionary<string, string>(changes ?? new Dictionary<string, string>()) { { "ddlEventsPage", "1" } };
            // The module number is passed as both page and module, since each satellite sits on
            // the page of the same number.
            return ModuleSetup.SaveSettings(admin, module, module, all);
        }

        private static Event SaveEvent(string name, DateTime day, int categoryId = 0)
        {
            // Every event goes to module 1, the events module the satellites point at.
            var ev = InProcess.SaveEvent(1, name, day);
            // Categories are kept as a pipe-ended id list, e.g. category 7 gives "7|"; zero or
            // less sets none.
            if (categoryId > 0) ev.CategoriesIdString = categoryId + "|";
            return ev;
        }

        private static List<string> Titles(string html, string itemClass)
        {
            // Captures the link text of each item div, with or without an eventTitle span inside
            // the link. Singleline lets .*? cross line breaks, and being lazy it stops at the
            // item's first link. Titles come in page order.
            return Regex.Matches(html, "<div class=\"" + itemClass + "\">.*?<a href=\"[^\"]*\">(?:<span class='eventTitle'>)?([^<]*)<", RegexOptions.Singleline)
                .Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        [Fact]
        public void SearchBoxSendsTheKeywordToTheEventList()
        {
            // The keyword appears only in the recital's description, so a hit shows the
            // description is searched.
            string keyword = "ocarina" + tag;
            var ev = SaveEvent("Recital " + tag, DateTime.Today.AddDays(3));
            ev.EventDescription = "<p>An evening of " + keyword + " tunes.</p>";
            // SaveEvent didn't set a description, so the event is saved again with it.
            EventController.InsertUpdateEvent(ev);
            SaveEvent("Lecture " + tag, DateTime.Today.AddDays(4));
            Publish();
            using (var admin = ModuleSetup.Admin()) SaveSettings(admin, 2);

            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=2");
                // Posting the search lands on the events page's list view, which is checked on the
                // final address, not on page 2.
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", keyword } });
                Assert.Contains("tabid=1", visitor.Address.Query);
                Assert.Contains("PageId=EventListView", visitor.Address.Query);
                Assert.Contains("Recital " + tag, visitor.Html);
                Assert.DoesNotContain("Lecture " + tag, visitor.Html);
            }
        }

        [Fact]
        public void MapListsTheLocationsWithTheirEventsAndItsSearchNarrowsThem()
        {
            // Save returns the new location id, used below to place the regatta at the harbour.
            int harbour = new EventLocation { ModuleId = 1, LocationName = "Harbour " + tag, Latitude = 50.1m, Longitude = -5.5m }.Save();
            new EventLocation { ModuleId = 1, LocationName = "Quarry " + tag, Latitude = 50.2m, Longitude = -5.4m }.Save();
            var ev = SaveEvent("Regatta " + tag, DateTime.Today.AddDays(5));
            ev.LocationIdString = harbour + "|";
            Publish();

            using (var admin = ModuleSetup.Admin()) SaveSettings(admin, 3);
            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=3");
                // The map page loads the maps script and names the handler action that supplies
                // its locations.
                Assert.Contains("/googlemaps/maps/api/js", visitor.Html);
                Assert.Contains("get_locations_for_map", visitor.Html);

                // Handler context for events module 1, the map's tab-module 13 and the events
                // page's tab-module 11. Both actions below use it.
                string context = "DesktopModules/EventPlannerModule/EventPlannerHandler.ashx?alias=127.0.0.1&moduleId=1&mapTabModuleId=13&tabId=1&tabModuleId=11&portalId=0&language=en-US";
                var all = JObject.Parse(visitor.Get(context + "&action=get_locations_for_map"))["EventLocation"].ToList();
                // The harbour's index in the full list, which the search must report back as
                // PositionInArray.
                int position = all.FindIndex(l => (string)l["LocationName"] == "Harbour " + tag);
                Assert.Contains("Regatta " + tag, (string)all[position]["InfoPopupWindowContent"]);
                // The quarry has no events, so its popup must not mention the regatta.
                Assert.DoesNotContain("Regatta", (string)all.Single(l => (string)l["LocationName"] == "Quarry " + tag)["InfoPopupWindowContent"]);

                var found = JObject.Parse(visitor.Get(context + "&action=get_locations_for_map_search&searchTerm=harbour+" + tag))["EventLocation"].ToList();
                // Searching "harbour" plus the tag yields just the harbour, and reports its index
                // in the unfiltered list rather than in the result.
                Assert.Equal(new[] { position }, found.Select(l => (int)l["PositionInArray"]));
            }
        }

        [Fact]
        public void EventWidgetShowsACategoryASingleEventOrTheMonth()
        {
            // The folk category gets two events, and the rock night gets none.
            int category = new Model.EventCategory { ModuleId = 1, CategoryName = "Folk " + tag, IsActive = true }.Save();
            var ceilidh = SaveEvent("Ceilidh " + tag, DateTime.Today.AddDays(2), category);
            SaveEvent("Barn dance " + tag, DateTime.Today.AddDays(6), category);
            SaveEvent("Rock night " + tag, DateTime.Today.AddDays(3));
            Publish();

            using (var admin = ModuleSetup.Admin())
            using (var visitor = new Browser())
            {
                SaveSettings(admin, 4);
                admin.Get("Default.aspx?tabid=4&mid=4&ctl=Module");
                // Finds the folk category's checkbox in the widget's settings form: group 1 is its
                // field name, group 2 its value.
                var box = Regex.Match(admin.Html, "name=\"([^\"]*chkCategories\\$\\d+)\" value=\"(\\d+)\" /><label[^>]*>Folk " + tag + "<");
                // Value of the single-event option starting with the ceilidh's name, still
                // HTML-encoded here and decoded before it is posted.
                string single = Regex.Match(admin.Html, "<option value=\"(Ceilidh " + tag + "[^\"]*)\"").Groups[1].Value;
                // Every category checkbox on the form is set to null, and then only the folk box
                // gets its value.
                var onlyFolk = Browser.FormFields(admin.Html).Keys.Where(k => k.Contains("$chkCategories$")).ToDictionary(k => k, k => (string)null);
                onlyFolk[box.Groups[1].Value] = box.Groups[2].Value;
                onlyFolk["ddlEventsToShow"] = "Category";
                onlyFolk["DisplayMode"] = "rdStandard";
                onlyFolk["ddlWidgetTemplate"] = "EventWidget.htm";
                SaveSettings(admin, 4, onlyFolk);
                visitor.Get("Default.aspx?tabid=4");
                // The ceilidh, two days ahead, comes before the barn dance at six; the rock night
                // has no category and is left out.
                Assert.Equal(new[] { "Ceilidh " + tag, "Barn dance " + tag }, Titles(visitor.Html, "eventPlannerWidgetItem"));

                // A single event shows just that event, chosen by the option value read earlier.
                SaveSettings(admin, 4, new Dictionary<string, string> { { "ddlEventsToShow", "Single_Event" }, { "ddlEvents", HttpUtility.HtmlDecode(single) } });
                visitor.Get("Default.aspx?tabid=4");
                Assert.Equal(new[] { "Ceilidh " + tag }, Titles(visitor.Html, "eventPlannerWidgetItem"));

                // a date range with its dates left blank is saved as today alone
                SaveSettings(admin, 4, new Dictionary<string, string> { { "ddlEventsToShow", "Events_In_Date_Range" }, { "calStartEvent", "" }, { "calEndEvent", "" } });
                // The ceilidh is two days off, so a range of today alone leaves it out.
                visitor.Get("Default.aspx?tabid=4");
                Assert.DoesNotContain("Ceilidh " + tag, Titles(visitor.Html, "eventPlannerWidgetItem"));

                // Calendar mode with its template renders a calendar element instead of a list,
                // carrying the feed's address and filters.
                SaveSettings(admin, 4, new Dictionary<string, string> { { "DisplayMode", "rdCalendar" }, { "ddlWidgetTemplate", "EventWidgetCalendar.htm" } });
                visitor.Get("Default.aspx?tabid=4");
                // Reads the feed address and the category and location filters from data
                // attributes. The filters may be negative, hence -?.
                var calendar = Regex.Match(visitor.Html, "class=\"eventPlannerWidgetCalendar\" data-handler=\"([^\"]*)\" data-category=\"(-?\\d+)\" data-location=\"(-?\\d+)\"");
                // The attribute is HTML-encoded, so &amp; is decoded before the query is built on.
                string feed = HttpUtility.HtmlDecode(calendar.Groups[1].Value) + "&categoryId=" + calendar.Groups[2].Value + "&locationId=" + calendar.Groups[3].Value;
                var month = new DateTime(ceilidh.EventStartDate.Year, ceilidh.EventStartDate.Month, 1);
                // Seconds since 1 January 1970, taking the DateTime as is, e.g. 2 January 1970
                // gives 86400.
                long Unix(DateTime d) => (long)(d - new DateTime(1970, 1, 1)).TotalSeconds;
                // Asks the feed for the ceilidh's month, from its first day to the first day of
                // the next month.
                var events = JArray.Parse(visitor.Get(feed + "&start=" + Unix(month) + "&end=" + Unix(month.AddMonths(1))));
                Assert.Contains("Ceilidh " + tag, events.Select(e => (string)e["title"]));
            }
        }

        [Fact]
        public void AttractionsWidgetPagesThroughTheAttractions()
        {
            // Eleven attractions, one more than the most a page may hold by the check below, so
            // paging is needed.
            for (int i = 0; i < 11; i++)
                new Attraction { ModuleId = 1, PortalId = 0, AttractionName = "Sight " + tag + " " + i, Summary = "A sight" }.Save();
            Publish();
            using (var admin = ModuleSetup.Admin()) SaveSettings(admin, 5);

            using (var visitor = new Browser())
            {
                var seen = new List<string>();
                visitor.Get("Default.aspx?tabid=5");
                // Counts the links to other pages and adds one for the page shown, which has no
                // link of its own.
                int pages = Regex.Matches(visitor.Html, "<a href=\"\\?tabid=5&amp;page=\\d+\">").Count + 1;
                Assert.True(pages >= 2);
                for (int page = 0; page < pages; page++)
                {
                    // Pages are numbered from 0, so page 0 is the first one.
                    var titles = Titles(visitor.Get("Default.aspx?tabid=5&page=" + page), "attractionListItem");
                    Assert.InRange(titles.Count, 1, 10);
                    seen.AddRange(titles);
                }
                // Each tagged attraction is seen exactly once over all pages. Both sides are
                // sorted, so page order doesn't matter, and other tests' titles are filtered out.
                Assert.Equal(Enumerable.Range(0, 11).Select(i => "Sight " + tag + " " + i).OrderBy(n => n), seen.Where(n => n.Contains(tag)).OrderBy(n => n));
            }
        }

        [Fact]
        public void HostSearchFindsEventsAndAttractionsAndTheSitemapListsTheEvents()
        {
            string word = "zither" + tag;
            var ev = SaveEvent("Concert " + tag, DateTime.Today.AddDays(8));
            ev.EventDescription = "<p>Music on the " + word + ".</p>";
            EventController.InsertUpdateEvent(ev);
            // The same word sits in the attraction's description, so host search must find both
            // kinds of item.
            new Attraction { ModuleId = 1, PortalId = 0, AttractionName = "Museum " + tag, Summary = "Old instruments", Description = "A " + word + " from 1850" }.Save();
            Publish();

            using (var admin = ModuleSetup.Admin())
            {
                // Module 1's settings show an install button until the sitemap provider is in
                // place; it is pressed only then.
                admin.Get("Default.aspx?tabid=1&mid=1&ctl=Module");
                // writing web.config restarts the site under Mono, which may cut this one answer short
                if (admin.Html.Contains("value=\"Install the sitemap provider\""))
                    try { admin.PostBack("btnInstallSiteMap"); } catch (AggregateException) { }
            }
            using (var visitor = new Browser())
            {
                // Host search returns both the concert and the museum as links.
                visitor.Get("Search.aspx?q=" + word);
                Assert.Contains(">Concert " + tag + "</a>", visitor.Html);
                Assert.Contains(">Museum " + tag + "</a>", visitor.Html);

                visitor.Get("Sitemap.aspx");
                // Requiring the encoded ampersand after the id stops an id that is a prefix of a
                // longer one from matching.
                Assert.Contains("EventId=" + ev.EventId + "&amp;", visitor.Html);
            }
        }
    }
}
