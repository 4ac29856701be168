/*
 * Checks which event occurrences the listings show. Shown reloads an event by id and passes it,
 * with a date window and the hide-full, in-progress, entity and attribute filters, to
 * EventController.ShouldEventBeDisplay. It returns the start dates of the occurrences let through,
 * so an empty list means the event is hidden. Recurring dates are compared with dates worked out
 * by hand, and the search test pads a Lucene index with stale entries before paging through
 * LuceneSearchIndexer.Search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.RecurringEvents;
using EventPlannerModule.Data;
using EventPlannerModule.Lucene.EventSearch;
using EventPlannerModule.Model;
using EventPlannerModule.Tests.Support;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Xunit;
using LuceneVersion = Lucene.Net.Util.LuceneVersion;

namespace EventPlannerModule.Tests.Rules
{
    // What the calendar, the list view and the feed rest on: which occurrences of an event a date window and the filters
    // show, the dates of a recurring event less the ones left out, and the keyword search's pages.
    public class BrowseTests
    {
        /// <summary>
        /// These shared empty lists mean "no filter", so ShouldEventBeDisplay always gets lists and
        /// never null.
        /// </summary>
        private static readonly IList<int> NoEntities = new List<int>();
        private static readonly IList<AttributeFilterDto> NoAttributes = new List<AttributeFilterDto>();

        private static List<DateTime> Shown(Event ev, DateTime from, DateTime to, bool hideFull = false, bool inProgress = false,
            IList<int> entities = null, IList<AttributeFilterDto> attributes = null)
        {
            // Reloading means the filters see what was saved, attributes and entities included,
            // not the object the test holds.
            return EventController.ShouldEventBeDisplay(EventController.GetEventByEventId(ev.EventId), from, to, 0, null, null, hideFull, inProgress,
                entities ?? NoEntities, attributes ?? NoAttributes, -1).Select(e => e.EventStartDate).ToList();
        }

        [Fact]
        public void WindowAndFiltersDecideWhetherAnEventShows()
        {
            int module = InProcess.NewModuleId();
            var day = new DateTime(2031, 6, 10);
            // SaveEvent gives the event a 10:00 start on the day; DataTests reads back 10:00 to
            // 12:30.
            var ev = InProcess.SaveEvent(module, "Talk", day);
            new EventAttribute { EventId = ev.EventId, AttributeName = CustomEventAttribute.AttributeNameFormatted(7), AttributeValue = "Red" }.Save();
            new EventCustomEntitySupported { EventId = ev.EventId, EntityValueId = 31 }.Save();

            // A window from midnight to the next midnight holds the 10:00 start; the next day's
            // window does not.
            Assert.Single(Shown(ev, day, day.AddDays(1)));
            Assert.Empty(Shown(ev, day.AddDays(1), day.AddDays(2)));
            // started at 10:00, still running at 11:00: only listed when events in progress are asked for
            Assert.Empty(Shown(ev, day.AddHours(11), day.AddDays(1)));
            Assert.Single(Shown(ev, day.AddHours(11), day.AddDays(1), inProgress: true));

            // Every entity asked for must be on the event: 31 alone passes, while 31 and 32
            // together fail.
            Assert.Single(Shown(ev, day, day.AddDays(1), entities: new List<int> { 31 }));
            Assert.Empty(Shown(ev, day, day.AddDays(1), entities: new List<int> { 31, 32 }));
            var red = new AttributeFilterDto { AttributeId = 7, AttributeValue = "Red" };
            var blue = new AttributeFilterDto { AttributeId = 7, AttributeValue = "Blue" };
            var large = new AttributeFilterDto { AttributeId = 8, AttributeValue = "Large" };
            // Values of the same attribute are alternatives, so Blue or Red passes. Different
            // attributes must all match, and the event has no attribute 8, so Red with Large
            // fails.
            Assert.Single(Shown(ev, day, day.AddDays(1), attributes: new List<AttributeFilterDto> { blue, red }));
            Assert.Empty(Shown(ev, day, day.AddDays(1), attributes: new List<AttributeFilterDto> { blue }));
            Assert.Empty(Shown(ev, day, day.AddDays(1), attributes: new List<AttributeFilterDto> { red, large }));

            var full = InProcess.SaveEvent(module, "Full talk", day, spaces: 0);
            // An event with no spaces left is still shown unless full events are to be hidden.
            Assert.Single(Shown(full, day, day.AddDays(1)));
            Assert.Empty(Shown(full, day, day.AddDays(1), hideFull: true));
            // Once saved as inactive, the event is hidden even in a window that holds its start.
            ev.IsActive = false;
            EventController.InsertUpdateEvent(ev);
            Assert.Empty(Shown(ev, day, day.AddDays(1)));
        }

        [Fact]
        public void RecurringEventShowsEachDateInTheWindowLessTheDatesLeftOut()
        {
            var first = new DateTime(2031, 3, 3);
            var ev = InProcess.SaveEvent(InProcess.NewModuleId(), "Course", first);
            ev.IsRecurringEvent = true;
            ev.RecurFrequency = RecurEventFrequency.daily;
            // Repeats every 7 days from 3 March: 3, 10, 17, 24 and 31 March, each at 10:00.
            ev.RecurringEventObject = EventController.SerializeObject(new DailyRecurrenceSettings(first, 5) { RegenType = DailyRegenType.OnEveryXDays, RegenEveryXDays = 7 });
            EventController.InsertUpdateEvent(ev);
            // Leaving out 10 and 24 March (first + 7 and first + 21) leaves 3, 17 and 31 March.
            ev.RecurringEventIgnoreObject = EventController.SerializeObject(new List<RecurringEventIgnoreDate>
            {
                new RecurringEventIgnoreDate { IgnoreDate = first.AddDays(7) }, new RecurringEventIgnoreDate { IgnoreDate = first.AddDays(21) }
            });

            var loaded = EventController.GetEventByEventId(ev.EventId);
            Assert.Equal(new[] { 3, 17, 31 }.Select(d => first.AddDays(d - 3).AddHours(10)), loaded.GetAllRecurringDates().Select(d => d.startDate));
            // The window from 8 to 23 March holds only the 17th of the remaining dates.
            Assert.Equal(new[] { first.AddDays(14).AddHours(10) }, Shown(ev, first.AddDays(5), first.AddDays(20)));
            // read again after GetAllRecurringDates read them once: still newest first
            Assert.Equal(new[] { first.AddDays(21), first.AddDays(7) }, loaded.RecurIgnoreDates.Select(d => d.IgnoreDate));
        }

        [Fact]
        public void KeywordSearchPagesTheEventsItFindsPastTenThousandHits()
        {
            InProcess.Request();
            int module = InProcess.NewModuleId();
            string word = "zither" + module;
            var first = InProcess.SaveEvent(module, "Concert " + word, new DateTime(2031, 7, 1));
            var second = InProcess.SaveEvent(module, "Recital " + word, new DateTime(2031, 7, 2));
            // ReindexAllEvents writes both saved events into the index before the stale entries
            // are added.
            var indexer = new LuceneSearchIndexer(0, System.Web.HttpContext.Current, "");
            indexer.ReindexAllEvents();
            // 10,001 entries of an event the database no longer holds, matching the word in their name alone
            string index = Path.Combine(InProcess.App, "App_Data", "EventPlannerModule", "_0", "default", "index");
            // StringField keeps EventId and ModuleId as single exact terms, while TextField runs
            // the name through StandardAnalyzer so the word matches on its own. Leaving the using
            // block disposes the writer, which commits the entries before the searches open the
            // index.
            using (var writer = new IndexWriter(FSDirectory.Open(index), new IndexWriterConfig(LuceneVersion.LUCENE_48, new StandardAnalyzer(LuceneVersion.LUCENE_48))))
                for (int i = 0; i < 10001; i++)
                    writer.AddDocument(new Document
                    {
                        new StringField("EventId", "-1", Field.Store.YES),
                        new StringField("ModuleId", module.ToString(), Field.Store.YES),
                        new TextField("EventName", "old entry " + word, Field.Store.NO)
                    });

            int total;
            // Pages 1, 2 and 3 are asked for with the same size argument of 1, and each call sets
            // total.
            var page1 = indexer.Search(module, word, 1, 1, null, null, out total);
            var page2 = indexer.Search(module, word, 2, 1, null, null, out total);
            // The 10,001 stale hits are not counted; only the two events the database holds are.
            Assert.Equal(2, total);
            // Both sides are sorted by id, because the order of the two events across the pages is
            // not what is being checked.
            Assert.Equal(new[] { first.EventId, second.EventId }.OrderBy(id => id), page1.Concat(page2).Select(e => e.EventId).OrderBy(id => id));
            Assert.Empty(indexer.Search(module, word, 3, 1, null, null, out total));
        }
    }
}
