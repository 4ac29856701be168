/*
 * Holds the settings of one event widget, stores them as tab module settings, and picks the events
 * the widget shows. GetEventWidgetByTabModuleId builds an instance from the stored settings, moves
 * a legacy single category into CategoryIds and saves at once. Save writes every field back under
 * the keys the loader reads. GetEventsToDisplay reads the calendar's events and narrows them by
 * query string dates, by the configured start point and by custom entity values. It then applies
 * the filter chosen by EventsToDisplay, or picks a random set when no named mode matches, and it
 * reads the current request's query string, so it needs an HTTP context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Controllers;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Users;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using System.Globalization;
using DotNetNuke.Entities.Modules;

namespace EventPlannerModule.BLL.EventWidget
{
    /// <summary>
    /// An instance of event widget, similar to user module, you can have multiple instances of the same widget per module
    /// </summary>
    public class EventWidget : BaseSatelliteModule
    {
        public EventWidget()
        {

        }

        /// <summary>
        /// The HTML Template to use
        /// </summary>
        public string Template { get; set; }
        /// <summary>
        /// Stored under "eventdetailstemplate" and loaded with "EventWidgetEventDetails.htm" when
        /// the setting is absent.
        /// </summary>
        public string EventDetailsTemplate { get; set; }

        /// <summary>
        /// What events you would like to display
        /// </summary>
        public EventsToDisplay EventsToDisplay { get; set; }

        /// <summary>
        /// The max number of events to display
        /// </summary>
        public int MaxNumberOfEventsToDisplay { get; set; }

        /// <summary>
        /// The category of events to display only valid when EventsToDisplay = "Category"
        /// </summary>
        public List<int> CategoryIds { get; set; }

        /// <summary>
        /// Kept only for stored settings: on load a positive value is appended to CategoryIds,
        /// reset to -1 and saved, so the conversion runs once per widget.
        /// </summary>
        [Obsolete]
        public int CategoryId { get; set; }

        /// <summary>
        /// The location to display events for, only valid when EventsToDisplay = "Location"
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// The id of the event to only show, only valid when EventsToDisplay = "Specific Event"
        /// </summary>
        public int EventId { get; set; }

        /// <summary>
        /// The start date of the event only valid when EventsToDisplay = "Specific Event"
        /// </summary>
        public DateTime EventStartDate { get; set; }

        /// <summary>
        /// Displays events in a simialar format to admin events display
        /// </summary>
        public bool UseStandardDisplay { get; set; }

        /// <summary>
        /// Use calendar type display
        /// </summary>
        public bool UseCalendarDisplay { get; set; }

        /// <summary>
        /// The start date to show events for
        /// </summary>
        public DateTime EventRangeStartDate { get; set; }

        /// <summary>
        /// The end date to show events for
        /// </summary>
        public DateTime EventRangeEndDate { get; set; }

        /// <summary>
        /// The window back to show events for
        /// </summary>
        public int StartWindow { get; set; }

        /// <summary>
        /// The window forward to show events for
        /// </summary>
        public int EndWindow { get; set; }

        /// <summary>
        /// How to sort, this is used for the advance date filter that enables daily weekly yearly etc
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// Persisted under "PageSize" with a default of 10 on load; the event selection below does
        /// not read it.
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Casts the stored integer straight to the enum, so a value with no named member comes
        /// back as that bare number.
        /// </summary>
        public EventSortOrder SortOrderName
        {
            get { return (EventSortOrder)SortOrder; }
        }

        /// <summary>
        /// An event is kept only if it supports every id in this list; an empty list keeps all
        /// events.
        /// </summary>
        public List<int> CustomEntityValueIds { get; set; }

        /// <summary>
        /// Gets the events to display based off the importaint settings
        /// </summary>
        /// <returns></returns>
        public IList<Event> GetEventsToDisplay(int portalId)
        {
            IList<Event> events;
            // Without a linked calendar module there is nothing to query, so an empty list is
            // returned rather than null.
            if (!ModuleIdOfEventsCalendar.HasValue)
                return new List<Event>();

            // Recently viewed items come from the browsing cookie and skip all date, custom entity
            // and mode filters below; only the maximum count applies.
            if (this.EventsToDisplay == EventsToDisplay.Recently_Viewed_Items)
                return RecentlyViewed.GetUsersRecentlyViewed(GetUserBrowsingCookie()).Take(MaxNumberOfEventsToDisplay).ToList();

            // Default lower bound is local midnight today, so events that started earlier today
            // are still included.
            DateTime thisMorning = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            var nav = new Model.NavigationWrapper(HttpContext.Current.Request.QueryString);

            // A complete start date in the query string overrides the configured range or window
            // start; any part missing or zero falls back to the settings.
            if(nav.StartDay > 0 && nav.StartMonth > 0 && nav.StartYear > 0)
            {
                thisMorning = new DateTime(nav.StartYear, nav.StartMonth, nav.StartDay, 0, 0, 0);
            }
            else
            {
                if (this.EventsToDisplay == EventsToDisplay.Events_In_Date_Range)
                {
                    // The range start is cut to midnight, so the whole first day counts.
                    thisMorning = new DateTime(EventRangeStartDate.Year, EventRangeStartDate.Month, EventRangeStartDate.Day, 0, 0, 0);
                }
                else if (this.EventsToDisplay == EventsToDisplay.Events_In_Window)
                {
                    // The window reaches back StartWindow days from today at midnight; with
                    // StartWindow 5 on the 10th, events starting from the 5th at 00:00 qualify.
                    thisMorning = new DateTime(DateTime.Now.AddDays(-StartWindow).Year, DateTime.Now.AddDays(-StartWindow).Month, DateTime.Now.AddDays(-StartWindow).Day, 0, 0, 0);
                }
            }

            // Recurring occurrences are included, fully booked events may be dropped by the portal
            // setting, and only events flagged to appear in the calendar list view are kept,
            // sorted by start date.
            events = EventController.GetAllEventsOrderedWithRecurringEvents(ModuleIdOfEventsCalendar.Value, portalId, EventPlannerSettings.HideEventWhenFullyBooked)
                .Where(x => x.EventStartDate >= thisMorning && x.AppearInCalendarListViewDateCorrected)
                .OrderBy(x => x.EventStartDate)
                .ToList();

            // A complete end date in the query string caps event end dates at 23:59:59 of that
            // day, making the day inclusive.
            if(nav.EndDay > 0 && nav.EndMonth > 0 && nav.EndYear > 0)
            {
                var endDate = new DateTime(nav.EndYear, nav.EndMonth, nav.EndDay, 23, 59, 59);
                events = events.Where(x => x.EventEndDate <= endDate).ToList();
            }

            var filteredEventsByCustomEntityValue = new List<Event>();
            foreach (var ev in events)
            {
                bool supportsAll = true;
                // Stops at the first unsupported value, so the filter is an AND across all
                // configured ids.
                foreach (int customEntityValueId in this.CustomEntityValueIds)
                {
                    if (!ev.EventSupportsCustomEntityValue(customEntityValueId))
                    {
                        supportsAll = false;
                        break;
                    }
                }

                if (supportsAll)
                    filteredEventsByCustomEntityValue.Add(ev);
            }
            events = filteredEventsByCustomEntityValue;

            if (this.EventsToDisplay == EventsToDisplay.Events_In_Date_Range)
            {
                // End of range is taken as 23:59:59 on the configured end day; events ending any
                // time that day are kept.
                var lastDate = new DateTime(this.EventRangeEndDate.Year, this.EventRangeEndDate.Month, EventRangeEndDate.Day, 23, 59, 59);
                return events.Where(x => x.EventEndDate <= lastDate)
                    .Take(MaxNumberOfEventsToDisplay)
                    .ToList();
            }
            // Unlike the window start, the window end is measured from the current time, not
            // midnight: with EndWindow 5 events must end before now plus five days.
            if (this.EventsToDisplay == EventsToDisplay.Events_In_Window)
                return events.Where(x => x.EventEndDate <= DateTime.Now.AddDays(this.EndWindow))
                    .Take(MaxNumberOfEventsToDisplay)
                    .ToList();

            // Events are already sorted by start date, so this returns the earliest ones.
            if (this.EventsToDisplay == EventsToDisplay.Starting_Soonest)
                return events.Take(MaxNumberOfEventsToDisplay).ToList();

            if (this.EventsToDisplay == EventsToDisplay.Category)
                return events.Where(x => x.EventIsAssignedToCategory(this.CategoryIds))
                    .Take(MaxNumberOfEventsToDisplay)
                    .ToList();

            if (this.EventsToDisplay == EventsToDisplay.Location)
                return events.Where(x => x.EventIsAssignedToLocation(this.LocationId))
                    .Take(MaxNumberOfEventsToDisplay)
                    .ToList();

            // Both the category test and the location test must hold.
            if (this.EventsToDisplay == EventsToDisplay.Location_and_Category)
                return events.Where(x => x.EventIsAssignedToCategory(this.CategoryIds) && x.EventIsAssignedToLocation(this.LocationId))
                   .Take(MaxNumberOfEventsToDisplay)
                   .ToList();

            // Matches on id and exact start date so only one occurrence of the event is returned
            // from the list that includes recurring occurrences.
            if (this.EventsToDisplay == EventsToDisplay.Single_Event)
                return events.Where(x => x.EventId == this.EventId && x.EventStartDate == this.EventStartDate)
                    .Take(1)
                    .ToList();

            //must be random

            var finishedList = new List<Event>();
            // Every mode not handled above falls through to a random pick of up to
            // MaxNumberOfEventsToDisplay events.
            Random random = new Random();
            int i = 0;
            // Count is taken before any removal and bounds the number of loop passes through the
            // fail counter.
            int count = events.Count;
            if (count > 0)
            {
                int fail = 0;
                // Ends when enough events are chosen, the pool is empty, or the passes reach the
                // original count; with 3 events and a maximum of 4, the pool empties after three
                // picks.
                while (i < MaxNumberOfEventsToDisplay)
                {
                    fail++;
                    bool match = false;

                    //get a random next event and remove it from the previous events
                    int nextIndex = random.Next(0, events.Count);
                    // Chosen events are removed from the pool, so later picks cannot repeat the
                    // same list entry.
                    var randomEvent = events[nextIndex];

                    //ensure random event isnt already in the lists of random events
                    match = finishedList.Where(x => x.EventId == randomEvent.EventId && x.EventStartDate == randomEvent.EventStartDate && x.EventEndDate == x.EventEndDate).Count() > 0;

                    if (match == false)
                    {
                        finishedList.Add(randomEvent);
                        events.RemoveAt(nextIndex);
                        i++;
                    }
                    // An empty pool would make the next random.Next call return 0 and the indexer
                    // throw, so the loop stops here.
                    if (events.Count == 0)
                    {
                        break;
                    }
                    // so endless loops dont happen, but only occures when there arnt enough events to have random selection (i.e. less than max).
                    if (fail >= count)
                    {
                        break;
                    }
                }
            }
            // Random picks are re-sorted by start date so the output order matches the other
            // modes.
            return finishedList.OrderBy(x => x.EventStartDate).ToList();
        }

        /// <summary>
        /// Saves the event window widget to the database
        /// </summary>
        public void Save()
        {
            // Each value is written as a tab module setting keyed by TabModuleId; the keys must
            // stay in step with those read in GetEventWidgetByTabModuleId.
            ModuleController mc = new ModuleController();
            mc.UpdateTabModuleSetting(this.TabModuleId, "eventcalendarpageid", this.PageIdOfEventsCalendar.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "template", Template);
            mc.UpdateTabModuleSetting(this.TabModuleId, "eventdetailstemplate", EventDetailsTemplate);
            mc.UpdateTabModuleSetting(this.TabModuleId, "maxnumbertodisplay", MaxNumberOfEventsToDisplay.ToString());
            // The enum is stored by name, which Enum.Parse on load turns back into the value.
            mc.UpdateTabModuleSetting(this.TabModuleId, "eventstodisplay", this.EventsToDisplay.ToString());
            // Still written so the one-time category conversion on load sees -1 after it has run.
            mc.UpdateTabModuleSetting(this.TabModuleId, "categoryId", this.CategoryId.ToString());
            mc.UpdateTabModuleSetting(TabModuleId, "locationId", LocationId.ToString());
            mc.UpdateTabModuleSetting(TabModuleId, "eventId", EventId.ToString());
            // Dates use the en-US culture both here and when parsed on load, so they round-trip
            // whatever the server culture is.
            mc.UpdateTabModuleSetting(TabModuleId, "eventStartDate", EventStartDate.ToString(new CultureInfo("en-US")));
            mc.UpdateTabModuleSetting(this.TabModuleId, "useStandardDisplay", this.UseStandardDisplay.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "startDateRange", EventRangeStartDate.ToString(new CultureInfo("en-US")));
            mc.UpdateTabModuleSetting(this.TabModuleId, "endDateRange", EventRangeEndDate.ToString(new CultureInfo("en-US")));
            mc.UpdateTabModuleSetting(this.TabModuleId, "UseCalendarDisplay", this.UseCalendarDisplay.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "EndWindow", this.EndWindow.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "StartWindow", this.StartWindow.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "SortOrder", this.SortOrder.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "PageSize", this.PageSize.ToString());
            // Lists are serialized with Utility and read back with DeserializeObject on load.
            mc.UpdateTabModuleSetting(this.TabModuleId, "CategoryIds", Utility.SerializeObject(this.CategoryIds));
            mc.UpdateTabModuleSetting(this.TabModuleId, "CustomEntityValueIds", Utility.SerializeObject(this.CustomEntityValueIds));
        }

        /// <summary>
        /// Returns null when no "template" setting exists, which is how an unconfigured widget is
        /// detected; every other missing setting falls back to a default.
        /// </summary>
        public static EventWidget GetEventWidgetByTabModuleId(int tabModuleId)
        {
            var settings = EventController.LoadSettingsByTabModuleId(tabModuleId);
            // Only the "template" key is tested; other settings may still be absent and take their
            // defaults.
            if (settings["template"] != null)
            {
                var widget = new EventWidget()
                {
                    PageIdOfEventsCalendar = int.Parse(EventController.GetSetting(settings, "eventcalendarpageid", -1).ToString()),
                    Template = EventController.GetSetting(settings, "template", "EventWidget.htm").ToString(),
                    EventDetailsTemplate = EventController.GetSetting(settings, "eventdetailstemplate", "EventWidgetEventDetails.htm").ToString(),
                    MaxNumberOfEventsToDisplay = int.Parse(EventController.GetSetting(settings, "maxnumbertodisplay", 4).ToString()),
                    TabModuleId = tabModuleId,
                    LocationId = int.Parse(EventController.GetSetting(settings, "locationId", -1).ToString()),
                    CategoryId = int.Parse(EventController.GetSetting(settings, "categoryId", -1).ToString()),
                    EventId = int.Parse(EventController.GetSetting(settings, "eventId", -1).ToString()),
                    StartWindow = int.Parse(EventController.GetSetting(settings, "StartWindow", 5).ToString()),
                    EndWindow = int.Parse(EventController.GetSetting(settings, "EndWindow", 5).ToString()),
                    EventStartDate = DateTime.Parse(EventController.GetSetting(settings, "eventStartDate", DateTime.Now).ToString(), new CultureInfo("en-US")),
                    EventsToDisplay = (EventsToDisplay)Enum.Parse(typeof(EventsToDisplay), EventController.GetSetting(settings, "eventstodisplay", EventsToDisplay.Starting_Soonest).ToString()),
                    UseStandardDisplay = bool.Parse(EventController.GetSetting(settings, "useStandardDisplay", true).ToString()),
                    EventRangeEndDate = DateTime.Parse(EventController.GetSetting(settings, "endDateRange", DateTime.Now).ToString(), new CultureInfo("en-US")),
                    EventRangeStartDate = DateTime.Parse(EventController.GetSetting(settings, "startDateRange", DateTime.Now).ToString(), new CultureInfo("en-US")),
                    UseCalendarDisplay = bool.Parse(EventController.GetSetting(settings, "UseCalendarDisplay", false).ToString()),
                    SortOrder = int.Parse(EventController.GetSetting(settings, "SortOrder", 0).ToString()),
                    PageSize = int.Parse(EventController.GetSetting(settings, "PageSize", 10).ToString()),
                    CategoryIds = Utility.DeserializeObject<List<int>>(EventController.GetSetting(settings, "CategoryIds", Utility.SerializeObject(new List<int>())).ToString()),
                    CustomEntityValueIds = Utility.DeserializeObject<List<int>>(EventController.GetSetting(settings, "CustomEntityValueIds", Utility.SerializeObject(new List<int>())).ToString())
                };

                //CategoryIds upgrade
                if (widget.CategoryId > 0 )
                {
                    // For example, CategoryId 7 with CategoryIds [3] becomes [3, 7] and CategoryId
                    // -1.
                    widget.CategoryIds.Add(widget.CategoryId);
                    widget.CategoryId = -1;
                    // Saving right away stores the converted list and the reset id, so later loads
                    // skip this branch.
                    widget.Save();
                }

                // The returned widget already reflects any category conversion done above.
                return widget;
            }

            // Callers must handle null for a widget that has never been saved.
            return null;
        }
    }
}
