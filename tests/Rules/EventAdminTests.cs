/*
 * Saves a weekly recurring event, marks dates to exclude from it, and checks that both the
 * occurrence list and the booking date check leave an excluded occurrence out. xUnit builds a new
 * instance for each test, so the constructor's request setup runs before every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.RecurringEvents;
using EventPlannerModule.Model;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // The dates the event form excludes from a recurring event (kept in the event as a list of RecurringEventIgnoreDate).
    public class EventAdminTests
    {
        public EventAdminTests()
        {
            InProcess.Request();
        }

        [Fact]
        public void ExcludedDatesAreNoOccurrencesAndCanNotBeBooked()
        {
            var monday = new DateTime(2031, 3, 3);
            var ev = InProcess.SaveEvent(InProcess.NewModuleId(), "Excluded dates", monday);
            var pattern = new WeeklyRecurrenceSettings(monday, 4);
            // Every week on Monday and Thursday, four times, gives days 0, 3, 7 and 10 from the
            // Monday. Excluding day 3 leaves three, so an excluded date comes off the count rather
            // than being replaced by day 14. The excluded Tuesday matches no occurrence and
            // changes nothing.
            pattern.GetValues(1, new SelectedDayOfWeekValues { Monday = true, Thursday = true });
            ev.IsRecurringEvent = true;
            ev.RecurFrequency = RecurEventFrequency.weekly;
            ev.RecurringEventObject = EventController.SerializeObject(pattern);
            EventController.InsertUpdateEvent(ev);
            // a Thursday of the pattern, and a Tuesday that isn't one
            ev.RecurringEventIgnoreObject = EventController.SerializeObject(new List<RecurringEventIgnoreDate>
            {
                new RecurringEventIgnoreDate { IgnoreDate = monday.AddDays(3) }, new RecurringEventIgnoreDate { IgnoreDate = monday.AddDays(8) }
            });

            var saved = EventController.GetEventByEventId(ev.EventId);
            Assert.Equal(new[] { 0, 7, 10 }.Select(d => monday.AddDays(d).AddHours(10)), saved.GetAllRecurringDates().Select(d => d.startDate));
            // A 10:00 to 12:30 window on a kept occurrence is accepted; the same window on the
            // excluded Thursday is refused.
            Assert.True(saved.ValidDatesForEvent(monday.AddDays(7).AddHours(10), monday.AddDays(7).AddHours(12.5)));
            Assert.False(saved.ValidDatesForEvent(monday.AddDays(3).AddHours(10), monday.AddDays(3).AddHours(12.5)));
        }
    }
}
