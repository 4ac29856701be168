/*
 * Serializes recurrence settings into an unsaved event and checks the start days that
 * GetAllRecurringDates yields for daily, weekly, monthly and yearly patterns. In each case the
 * settings' count matches the number of days expected. The helper also checks that every
 * occurrence keeps the event's 10:00 start and 2.5-hour length.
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
    // The event form stores a recurrence pattern as XML in the event; the calendar, lists and booking page read an event's
    // occurrences from it (Event.GetAllRecurringDates).
    public class RecurrenceTests
    {
        public RecurrenceTests()
        {
            InProcess.Request();
        }

        /// <summary>The occurrences' start days of an event from 10:00 to 12:30 stored with the pattern, each kept 2.5 hours long.</summary>
        private static List<DateTime> Occurrences<T>(RecurEventFrequency frequency, T pattern, DateTime firstDay)
        {
            var ev = new Event
            {
                EventId = -1, ModuleId = InProcess.NewModuleId(), IsRecurringEvent = true, RecurFrequency = frequency,
                RecurringEventObject = EventController.SerializeObject(pattern), EventStartDate = firstDay.AddHours(10), EventEndDate = firstDay.AddHours(12.5)
            };
            var dates = ev.GetAllRecurringDates();
            Assert.All(dates, d => Assert.Equal(new TimeSpan(10, 0, 0), d.startDate.TimeOfDay));
            Assert.All(dates, d => Assert.Equal(TimeSpan.FromHours(2.5), d.endDate - d.startDate));
            return dates.Select(d => d.startDate.Date).ToList();
        }

        /// <summary>
        /// Turns day strings into midnight DateTimes to compare with the days Occurrences returns.
        /// </summary>
        private static DateTime[] Days(params string[] days)
        {
            return days.Select(DateTime.Parse).ToArray();
        }

        [Fact]
        public void DailyEveryNDaysOrEveryWeekday()
        {
            // Every third day from a Monday, four times, gives days 0, 3, 6 and 9, running through
            // the weekend.
            var everyThird = new DailyRecurrenceSettings(new DateTime(2031, 3, 3), 4);
            everyThird.GetValues(3, DailyRegenType.OnEveryXDays);
            Assert.Equal(Days("2031-03-03", "2031-03-06", "2031-03-09", "2031-03-12"), Occurrences(RecurEventFrequency.daily, everyThird, new DateTime(2031, 3, 3)));

            // Starting on a Friday, weekday-only skips Saturday and Sunday, giving Friday, Monday
            // and Tuesday.
            var weekdays = new DailyRecurrenceSettings(new DateTime(2031, 3, 7), 3);
            weekdays.GetValues(-1, DailyRegenType.OnEveryWeekday);
            Assert.Equal(Days("2031-03-07", "2031-03-10", "2031-03-11"), Occurrences(RecurEventFrequency.daily, weekdays, new DateTime(2031, 3, 7)));
        }

        [Fact]
        public void WeeklyOnChosenDaysEveryNWeeks()
        {
            // Every second week on Tuesday and Thursday, starting from a Wednesday. That week's
            // Tuesday is before the start, so the first is Thursday, then Tuesday and Thursday two
            // weeks on, then the Tuesday two weeks after that.
            var pattern = new WeeklyRecurrenceSettings(new DateTime(2031, 3, 5), 4);
            pattern.GetValues(2, new SelectedDayOfWeekValues { Tuesday = true, Thursday = true });

            Assert.Equal(Days("2031-03-06", "2031-03-18", "2031-03-20", "2031-04-01"), Occurrences(RecurEventFrequency.weekly, pattern, new DateTime(2031, 3, 5)));
        }

        [Fact]
        public void MonthlyOnADayNumberKeepsToShortMonths()
        {
            // Day 31 of every month: shorter months fall on their last day (the 28th of February,
            // the 30th of April), and the month after goes back to the 31st.
            var pattern = new MonthlyRecurrenceSettings(new DateTime(2031, 1, 31), 4);
            pattern.GetValues(31, 1);

            Assert.Equal(Days("2031-01-31", "2031-02-28", "2031-03-31", "2031-04-30"), Occurrences(RecurEventFrequency.monthly, pattern, new DateTime(2031, 1, 31)));
        }

        [Fact]
        public void MonthlyOnTheNthOrLastDayOfAKind()
        {
            // The last Friday of every second month, three times from the first of January, falls
            // in January, March and May.
            var lastFriday = new MonthlyRecurrenceSettings(new DateTime(2031, 1, 1), 3);
            lastFriday.GetValues(MonthlySpecificDatePartOne.Last, MonthlySpecificDatePartTwo.Friday, 2);
            Assert.Equal(Days("2031-01-31", "2031-03-28", "2031-05-30"), Occurrences(RecurEventFrequency.monthly, lastFriday, new DateTime(2031, 1, 1)));

            // The first month starts on a Saturday, so its weekdays begin Monday 3rd and Tuesday
            // 4th and the second is the 4th. The next month starts on a Tuesday, so the second
            // weekday is the 2nd.
            var secondWeekday = new MonthlyRecurrenceSettings(new DateTime(2031, 3, 1), 2);
            secondWeekday.GetValues(MonthlySpecificDatePartOne.Second, MonthlySpecificDatePartTwo.Weekday, 1);
            Assert.Equal(Days("2031-03-04", "2031-04-02"), Occurrences(RecurEventFrequency.monthly, secondWeekday, new DateTime(2031, 3, 1)));
        }

        [Fact]
        public void YearlyOn29FebruaryFallsOnTheMonthsLastDayInOtherYears()
        {
            // From 29 February, the following non-leap years fall on the 28th.
            var pattern = new YearlyRecurrenceSettings(new DateTime(2028, 2, 29), 3);
            pattern.GetValues(29, 2);

            Assert.Equal(Days("2028-02-29", "2029-02-28", "2030-02-28"), Occurrences(RecurEventFrequency.yearly, pattern, new DateTime(2028, 2, 29)));
        }
    }
}
