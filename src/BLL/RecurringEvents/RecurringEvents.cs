namespace EventPlannerModule.BLL.RecurringEvents
{
    #region Recurring generic enums
    /// <summary>
    /// Daily regen categories
    /// </summary>
    public enum DailyRegenType
    {
        NotSet = -1,
        OnEveryXDays = 0,
        OnEveryWeekday = 1
    }

    /// <summary>
    /// EndDateType regen categories
    /// </summary>
    public enum EndDateType
    {
        NotDefined = -1,
        NoEndDate = 0,
        SpecificDate = 1,
        NumberOfOccurrences = 2
    }

    /// <summary>
    /// MonthlyRegenType regen categories
    /// </summary>
    public enum MonthlyRegenType
    {
        NotSet = -1,
        OnSpecificDayOfMonth = 0,
        OnCustomDateFormat = 1,
        AfterOccurrenceCompleted = 2
    }

    /// <summary>
    /// MonthlySpecificDatePartOne regen categories
    /// </summary>
    public enum MonthlySpecificDatePartOne
    {
        NotSet = -1,
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Last = 4
    }

    /// <summary>
    /// MonthlySpecificDatePartTwo regen categories: the kind of day that MonthlySpecificDatePartOne counts
    /// </summary>
    public enum MonthlySpecificDatePartTwo
    {
        NotSet = -1,
        Day = 0,
        Weekday = 1,
        WeekendDay = 2,
        Sunday = 3,
        Monday = 4,
        Tuesday = 5,
        Wednesday = 6,
        Thursday = 7,
        Friday = 8,
        Saturday = 9
    }

    /// <summary>
    /// RecurrenceType regen categories
    /// </summary>
    public enum RecurrenceType
    {
        NotSet = -1,
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Yearly = 3
    }

    /// <summary>
    /// WeeklyRegenType regen categories
    /// </summary>
    public enum WeeklyRegenType
    {
        NotSet = -1,
        OnEveryXWeeks = 0
    }

    /// <summary>
    /// YearlyRegenType regen categories
    /// </summary>
    public enum YearlyRegenType
    {
        NotSet = -1,
        OnSpecificDayOfYear = 0,
        OnCustomDateFormat = 1,
        AfterOccurrenceCompleted = 2
    }

    /// <summary>
    /// YearlySpecificDatePartOne regen categories
    /// </summary>
    public enum YearlySpecificDatePartOne
    {
        NotSet = -1,
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Last = 4
    }
    #endregion
}
