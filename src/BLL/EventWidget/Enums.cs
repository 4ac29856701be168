namespace EventPlannerModule.BLL.EventWidget
{
    /// <summary>
    /// Options for which events the widget displays.
    /// </summary>
    public enum EventsToDisplay
    {
        Starting_Soonest=0,
        Random=1,
        Category=2,
        Single_Event=3,
        Location=4,
        Location_and_Category=5,
        Events_In_Date_Range=6,
        Events_In_Window=7,
        Recently_Viewed_Items=8
    }

    /// <summary>
    /// Sort order options for event list
    /// </summary>
    public enum EventSortOrder
    {
        Start_Date_Soonest_Latest,
        Start_Date_Latest_Soonest,
        Event_Name_A_Z,
        Event_Name_Z_A,
        Average_Rating_Best_Worst,
        Average_Rating_Worst_Best
    }
}
