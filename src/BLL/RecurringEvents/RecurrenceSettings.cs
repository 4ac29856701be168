/*
 * Works out the dates on which a recurring event falls, from a daily, weekly, monthly or yearly
 * pattern. Each subclass turns its pattern properties into an endless ascending stream of
 * candidate dates in CandidateDates. The base GetValues drops candidates before the start date and
 * stops once NumberOfOccurrences have been collected. The typed GetValues overloads first write
 * their arguments into the pattern properties and then run the base GetValues, so the object keeps
 * the pattern that produced its dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EventPlannerModule.BLL.RecurringEvents
{
    /// <summary>
    /// A recurrence pattern: from StartDate on, the first NumberOfOccurrences dates that match the pattern.
    /// Stored in the event as XML (EventController.SerializeObject), so every member is public and settable.
    /// </summary>
    public abstract class RecurrenceSettings
    {
        protected RecurrenceSettings()
        {
        }

        protected RecurrenceSettings(DateTime startDate, int numberOfOccurrences)
        {
            StartDate = startDate;
            NumberOfOccurrences = numberOfOccurrences;
        }

        public DateTime StartDate { get; set; }
        public int NumberOfOccurrences { get; set; }

        public RecurrenceValues GetValues()
        {
            var values = new RecurrenceValues();
            // Without this early return a count of 0 or less would hang: the break below tests for
            // an exact count that is never reached, and the candidate streams never end.
            if (NumberOfOccurrences < 1)
                return values;

            foreach (var date in CandidateDates())
            {
                // Candidates begin at the start of the start date's week, month or year, so
                // earlier ones are dropped here. Comparing with StartDate.Date keeps the start day
                // when StartDate carries a time. For example, with a Wednesday 10th start and
                // Monday and Friday selected, Monday 8th is skipped and Friday 12th comes first.
                if (date < StartDate.Date)
                    continue;
                values.Values.Add(date);
                // This break is the only way out of the endless daily, monthly and yearly streams.
                // The loop also ends when a stream stops on its own, as a weekly pattern with no
                // days does.
                if (values.Values.Count == NumberOfOccurrences)
                    break;
            }

            return values;
        }

        /// <summary>
        /// The pattern's dates in ascending order, from the start date's period on, without end.
        /// </summary>
        protected abstract IEnumerable<DateTime> CandidateDates();

        protected static DateTime DayOfMonth(int year, int month, int day)
        {
            // A day past the month's end falls back to the last day: 31 in April gives 30 April,
            // and 29 February in 2023 gives 28 February. A day below 1 is not raised, so the
            // DateTime constructor throws.
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }

        protected static bool IsWeekend(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
        }
    }

    public class DailyRecurrenceSettings : RecurrenceSettings
    {
        public DailyRecurrenceSettings()
        {
        }

        public DailyRecurrenceSettings(DateTime startDate, int numberOfOccurrences) : base(startDate, numberOfOccurrences)
        {
        }

        public DailyRegenType RegenType { get; set; }
        public int RegenEveryXDays { get; set; }

        public RecurrenceValues GetValues(int regenEveryXDays, DailyRegenType regenType)
        {
            RegenEveryXDays = regenEveryXDays;
            RegenType = regenType;
            return GetValues();
        }

        protected override IEnumerable<DateTime> CandidateDates()
        {
            var everyWeekday = RegenType == DailyRegenType.OnEveryWeekday;
            // Every-weekday steps one day at a time and skips Saturday and Sunday. Otherwise the
            // step is RegenEveryXDays, with 0 or less taken as 1 so the loop still moves. For
            // example, a start on the 1st with a step of 3 gives 1, 4, 7 and so on.
            for (var date = StartDate.Date; ; date = date.AddDays(everyWeekday ? 1 : Math.Max(1, RegenEveryXDays)))
            {
                if (!everyWeekday || !IsWeekend(date))
                    yield return date;
            }
        }
    }

    public class WeeklyRecurrenceSettings : RecurrenceSettings
    {
        public WeeklyRecurrenceSettings()
        {
            // CandidateDates calls SelectedDays.IsSelected, so a new instance starts with every
            // day unselected rather than null.
            SelectedDays = new SelectedDayOfWeekValues();
        }

        public WeeklyRecurrenceSettings(DateTime startDate, int numberOfOccurrences) : base(startDate, numberOfOccurrences)
        {
            SelectedDays = new SelectedDayOfWeekValues();
        }

        public SelectedDayOfWeekValues SelectedDays { get; set; }
        public int RegenEveryXWeeks { get; set; }

        public RecurrenceValues GetValues(int regenEveryXWeeks, SelectedDayOfWeekValues selectedDays)
        {
            RegenEveryXWeeks = regenEveryXWeeks;
            SelectedDays = selectedDays;
            return GetValues();
        }

        /// <summary>
        /// Weeks run Monday to Sunday; the week holding the start date is the first, then every RegenEveryXWeeks-th.
        /// </summary>
        protected override IEnumerable<DateTime> CandidateDates()
        {
            // i counts days from Monday: i = 0 maps to (0 + 1) % 7 = 1, Monday, and i = 6 maps to
            // 0, Sunday. The offsets therefore come out ascending within each week, which keeps
            // the dates in order.
            var days = Enumerable.Range(0, 7).Where(i => SelectedDays.IsSelected((DayOfWeek)((i + 1) % 7))).ToList();
            // With no day selected the stream is empty, and GetValues returns no dates instead of
            // looping forever.
            if (days.Count == 0)
                yield break;

            // (DayOfWeek + 6) % 7 is the number of days since Monday: Sunday (0) gives 6 and
            // Monday (1) gives 0. A Wednesday (3) start therefore steps back 2 days.
            var monday = StartDate.Date.AddDays(-(((int)StartDate.DayOfWeek + 6) % 7));
            for (; ; monday = monday.AddDays(7 * Math.Max(1, RegenEveryXWeeks)))
            {
                foreach (var i in days)
                    yield return monday.AddDays(i);
            }
        }
    }

    public class MonthlyRecurrenceSettings : RecurrenceSettings
    {
        public MonthlyRecurrenceSettings()
        {
        }

        public MonthlyRecurrenceSettings(DateTime startDate, int numberOfOccurrences) : base(startDate, numberOfOccurrences)
        {
        }

        public MonthlyRegenType RegenType { get; set; }
        public int RegenerateOnSpecificDateDayValue { get; set; }
        public MonthlySpecificDatePartOne SpecificDatePartOne { get; set; }
        public MonthlySpecificDatePartTwo SpecificDatePartTwo { get; set; }
        public int RegenEveryXMonths { get; set; }

        /// <summary>
        /// On day dayOfMonth (the month's last day where it is shorter) of every regenEveryXMonths-th month.
        /// </summary>
        public RecurrenceValues GetValues(int dayOfMonth, int regenEveryXMonths)
        {
            RegenType = MonthlyRegenType.OnSpecificDayOfMonth;
            RegenerateOnSpecificDateDayValue = dayOfMonth;
            RegenEveryXMonths = regenEveryXMonths;
            return GetValues();
        }

        /// <summary>
        /// On the first, second, third, fourth or last day of a kind (any day, weekday, weekend day, a named day)
        /// of every regenEveryXMonths-th month.
        /// </summary>
        public RecurrenceValues GetValues(MonthlySpecificDatePartOne partOne, MonthlySpecificDatePartTwo partTwo, int regenEveryXMonths)
        {
            RegenType = MonthlyRegenType.OnCustomDateFormat;
            SpecificDatePartOne = partOne;
            SpecificDatePartTwo = partTwo;
            RegenEveryXMonths = regenEveryXMonths;
            return GetValues();
        }

        protected override IEnumerable<DateTime> CandidateDates()
        {
            // Stepping always from the 1st of the month means AddMonths never has to shorten the
            // day. Dates in the first month that fall before the start are dropped by GetValues,
            // and a step of 0 or less is taken as 1.
            for (var month = new DateTime(StartDate.Year, StartDate.Month, 1); ; month = month.AddMonths(Math.Max(1, RegenEveryXMonths)))
            {
                // Every RegenType other than OnCustomDateFormat takes the fixed day of the month.
                if (RegenType == MonthlyRegenType.OnCustomDateFormat)
                    yield return NthDayOfKind(month);
                else
                    yield return DayOfMonth(month.Year, month.Month, RegenerateOnSpecificDateDayValue);
            }
        }

        private DateTime NthDayOfKind(DateTime month)
        {
            var days = Enumerable.Range(0, DateTime.DaysInMonth(month.Year, month.Month))
                .Select(i => month.AddDays(i))
                .Where(IsOfKind)
                .ToList();
            // The matches are the month's dates of the kind, in order. Last takes the final match;
            // any other value is used as a zero-based position among the matches. For example,
            // value 1 with Weekday in a month that starts on a Saturday gives Mon 3, Tue 4, so
            // Tuesday the 4th.
            return SpecificDatePartOne == MonthlySpecificDatePartOne.Last ? days.Last() : days[(int)SpecificDatePartOne];
        }

        private bool IsOfKind(DateTime date)
        {
            switch (SpecificDatePartTwo)
            {
                case MonthlySpecificDatePartTwo.Day:
                    return true;
                case MonthlySpecificDatePartTwo.Weekday:
                    return !IsWeekend(date);
                case MonthlySpecificDatePartTwo.WeekendDay:
                    return IsWeekend(date);
                default:
                    // A named day is mapped by its distance from the Sunday member, with Sunday
                    // giving 0 and each following member one more, in DayOfWeek order.
                    return date.DayOfWeek == (DayOfWeek)(SpecificDatePartTwo - MonthlySpecificDatePartTwo.Sunday);
            }
        }
    }

    public class YearlyRecurrenceSettings : RecurrenceSettings
    {
        public YearlyRecurrenceSettings()
        {
        }

        public YearlyRecurrenceSettings(DateTime startDate, int numberOfOccurrences) : base(startDate, numberOfOccurrences)
        {
        }

        public int RegenerateOnSpecificDateDayValue { get; set; }
        public int RegenerateOnSpecificDateMonthValue { get; set; }

        /// <summary>
        /// Every year on the given day (the month's last day where it is shorter, as 29 February) of the given month (1-12).
        /// </summary>
        public RecurrenceValues GetValues(int dayOfMonth, int month)
        {
            RegenerateOnSpecificDateDayValue = dayOfMonth;
            RegenerateOnSpecificDateMonthValue = month;
            return GetValues();
        }

        protected override IEnumerable<DateTime> CandidateDates()
        {
            // Every year from the start year is a candidate. For example, a 10 June 2024 start
            // with 1 March drops 1 March 2024, so 1 March 2025 comes first.
            for (var year = StartDate.Year; ; year++)
                yield return DayOfMonth(year, RegenerateOnSpecificDateMonthValue, RegenerateOnSpecificDateDayValue);
        }
    }

    /// <summary>
    /// The dates a recurrence pattern generates, in ascending order.
    /// </summary>
    public class RecurrenceValues
    {
        public RecurrenceValues()
        {
            Values = new List<DateTime>();
        }

        public List<DateTime> Values { get; set; }
    }

    /// <summary>
    /// The days of the week a weekly pattern falls on.
    /// </summary>
    public class SelectedDayOfWeekValues
    {
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }

        public bool IsSelected(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday: return Monday;
                case DayOfWeek.Tuesday: return Tuesday;
                case DayOfWeek.Wednesday: return Wednesday;
                case DayOfWeek.Thursday: return Thursday;
                case DayOfWeek.Friday: return Friday;
                case DayOfWeek.Saturday: return Saturday;
                // Only Sunday is left for the default case, since the six other days are matched
                // above.
                default: return Sunday;
            }
        }
    }

    /// <summary>
    /// A date on which a recurring event does not take place.
    /// </summary>
    public class RecurringEventIgnoreDate
    {
        public DateTime IgnoreDate { get; set; }
    }
}
