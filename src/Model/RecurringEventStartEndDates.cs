using System;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// The start and end of one occurrence of a recurring event; a default value (year 1) means none.
    /// </summary>
    public struct RecurringEventStartEndDates
    {
        public DateTime startDate;
        public DateTime endDate;
    }
}
