using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL.License;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL
{
    /// <summary>
    /// The module's events, settings and licence, for the controls, handlers and tasks
    /// </summary>
    public static class EventController
    {
        /// <summary>The tab-module setting that holds a module instance's EventSettings as XML</summary>
        private const string EventSettingsKey = "EventPlannerSettings";
        /// <summary>Every cache entry of the module starts with this</summary>
        private const string CachePrefix = "selmeza_";

        #region Settings

        /// <summary>
        /// The settings of a module instance, or null until they have first been saved
        /// </summary>
        public static EventSettings GetEventSettingsByTabModuleId(int tabModuleId)
        {
            var xml = GetSetting(LoadSettingsByTabModuleId(tabModuleId), EventSettingsKey, null) as string;
            if (string.IsNullOrEmpty(xml)) return null;
            var settings = DeserializeObject<EventSettings>(xml);
            settings.TabModuleId = tabModuleId;
            return settings;
        }

        public static void InsertUpdateEventSettings(EventSettings settings, int moduleId, int portalId)
        {
            new ModuleController().UpdateTabModuleSetting(settings.TabModuleId, EventSettingsKey, SerializeObject(settings));
            ClearModuleCache(settings.TabModuleId, moduleId, portalId);
        }

        public static Hashtable LoadSettingsByTabModuleId(int tabModuleId)
        {
            return new ModuleController().GetTabModuleSettings(tabModuleId);
        }

        /// <summary>
        /// The setting stored under key, or defaultValue when there is none
        /// </summary>
        public static object GetSetting(Hashtable settings, string key, object defaultValue)
        {
            var value = settings[key];
            return value == null || (value is string && (string)value == string.Empty) ? defaultValue : value;
        }

        #endregion

        #region Events

        public static Event GetEventByEventId(int eventId)
        {
            return GetEventByEventId(eventId, false);
        }

        public static Event GetEventByEventId(int eventId, bool useCache)
        {
            if (!useCache) return SqlDataProvider.GetEventByEventId(eventId);
            var cacheKey = CachePrefix + "event_" + eventId;
            var ev = DataCache.GetCache<Event>(cacheKey);
            if (ev == null)
            {
                ev = SqlDataProvider.GetEventByEventId(eventId);
                DataCache.SetCache(cacheKey, ev, DateTime.Now.AddHours(1));
            }
            return ev;
        }

        public static IList<Event> GetEventByEventIds(List<int> eventIds)
        {
            return eventIds.Count == 0 ? new List<Event>() : SqlDataProvider.GetEventByEventIds(eventIds);
        }

        public static IList<Event> GetEventsByPortal(int portalId)
        {
            return SqlDataProvider.GetEventsByPortal(portalId);
        }

        public static List<Event> GetAllEvents(int moduleId, bool includeArchived, int? categoryId)
        {
            return GetAllEvents(moduleId, includeArchived, categoryId, null, false);
        }

        /// <summary>
        /// The module's events that aren't deleted; archived (inactive) ones only when asked for; only those in the
        /// category and at the location when these are given (a value below 1 means any); a manually recurring event is
        /// kept for the location, which ShouldEventBeDisplay checks for each of its dates
        /// </summary>
        public static List<Event> GetAllEvents(int moduleId, bool includeArchived, int? categoryId, int? locationId, bool useCache)
        {
            List<Event> events = null;
            var cacheKey = CachePrefix + "module_events_" + moduleId;
            if (useCache) events = DataCache.GetCache<List<Event>>(cacheKey);
            if (events == null)
            {
                events = SqlDataProvider.GetAllEvents(moduleId);
                if (useCache) DataCache.SetCache(cacheKey, events, DateTime.Now.AddHours(1));
            }
            return events.Where(e => !e.IsDeleted && (includeArchived || e.IsActive)
                    && (categoryId.GetValueOrDefault() < 1 || e.EventIsAssignedToCategory(categoryId.Value))
                    && (locationId.GetValueOrDefault() < 1 || IsManuallyRecurring(e) || e.EventIsAssignedToLocation(locationId.Value)))
                .ToList();
        }

        /// <summary>
        /// Each date of a manually recurring event has its own location, so its occurrences are matched to a location one by one
        /// </summary>
        private static bool IsManuallyRecurring(Event ev)
        {
            return ev.IsRecurringEvent && ev.RecurFrequency == RecurEventFrequency.manual;
        }

        /// <summary>
        /// Every active event of the module that the current user may see, each recurring event as its coming
        /// occurrences, in order of start; fully booked ones left out when hideIfFullyBooked is set
        /// </summary>
        public static List<Event> GetAllEventsOrderedWithRecurringEvents(int moduleId, int portalId, bool hideIfFullyBooked)
        {
            return OrderedWithRecurringEvents(GetAllEvents(moduleId, false, null, null, true), portalId, hideIfFullyBooked);
        }

        private static List<Event> OrderedWithRecurringEvents(IEnumerable<Event> events, int portalId, bool hideIfFullyBooked)
        {
            return events.Where(e => !e.IsDeleted && e.IsActive && e.HasCurrentUserPermissionToViewEvent(portalId))
                .SelectMany(e => Occurrences(e, e.IsRecurringEvent ? DateTime.Today : DateTime.MinValue, DateTime.MaxValue, null, null, hideIfFullyBooked, true, -1))
                .OrderBy(e => e.EventStartDate).ToList();
        }

        /// <summary>
        /// The occurrences of an event to show in a date window: none unless the event is live, the current user may see
        /// it, it has every custom entity value asked for and, for each custom attribute filtered on, one of the values
        /// asked for; then those in the window, with a free place when hideIfFullyBooked is set, in the price range and,
        /// for a recurring event with its own locations, at the location
        /// </summary>
        public static IEnumerable<Event> ShouldEventBeDisplay(Event ev, DateTime startDate, DateTime endDate, int portalId, decimal? minPrice, decimal? maxPrice,
            bool hideIfFullyBooked, bool includeIfAlreadyStarted, IList<int> entityIds, IList<AttributeFilterDto> attributes, int locationId)
        {
            if (ev.IsDeleted || !ev.IsActive || !ev.AppearInCalendarListViewDateCorrected || !ev.HasCurrentUserPermissionToViewEvent(portalId)
                || entityIds.Any(id => !ev.EventSupportsCustomEntityValue(id))
                || attributes.GroupBy(a => a.AttributeId).Any(filter => !filter.Any(a => ev.Attributes.Any(x =>
                    x.AttributeName == CustomEventAttribute.AttributeNameFormatted(a.AttributeId) && x.AttributeValue == a.AttributeValue))))
                return new List<Event>();
            return Occurrences(ev, startDate, endDate, minPrice, maxPrice, hideIfFullyBooked, includeIfAlreadyStarted, locationId);
        }

        private static List<Event> Occurrences(Event ev, DateTime startDate, DateTime endDate, decimal? minPrice, decimal? maxPrice,
            bool hideIfFullyBooked, bool includeIfAlreadyStarted, int locationId)
        {
            if (ev.IsRecurringEvent)
                return ev.ShouldRecurringEventBeDisplayed(startDate, endDate, hideIfFullyBooked, includeIfAlreadyStarted, minPrice, maxPrice, locationId);

            var inWindow = (ev.EventStartDate >= startDate && ev.EventEndDate <= endDate)
                           || (includeIfAlreadyStarted && ev.EventStartDate <= endDate && ev.EventEndDate >= startDate);
            var hasPlace = !hideIfFullyBooked || !ev.AllowRegistration || ev.NumberOfSpacesCurrentlyAvailable(ev.EventStartDate) > 0;
            if (!inWindow || !hasPlace) return new List<Event>();
            if (minPrice.HasValue || maxPrice.HasValue)
            {
                DateTime? priceExpires;
                var cost = ev.CheapestCostPerPlace(ev.EventStartDate, out priceExpires);
                if (!cost.HasValue || cost < minPrice.GetValueOrDefault(cost.Value) || cost > maxPrice.GetValueOrDefault(cost.Value))
                    return new List<Event>();
            }
            return new List<Event> { ev };
        }

        public static int InsertUpdateEvent(Event ev)
        {
            var eventId = SqlDataProvider.InsertUpdateEvent(ev);
            RemoveEventFromCache(eventId);
            return eventId;
        }

        public static void DeleteEvent(int eventId)
        {
            SqlDataProvider.DeleteEvent(eventId);
            RemoveEventFromCache(eventId);
        }

        /// <summary>
        /// Saves a copy of the event, with its attributes, price tiers and tabs, and returns the copy's id
        /// </summary>
        public static int DuplicateEvent(Event ev)
        {
            var copy = new Event(-1, ev.EventName, ev.EventDescription, ev.EventStartDate, ev.EventEndDate, ev.AllDayEvent, ev.IsRecurringEvent, ev.RecurringEventObject,
                ev.RecurFrequency, ev.ModuleId, ev.DnnRoleId, ev.NumberSpacesAvailable, ev.IsDeleted, ev.CostPerPlace, ev.ThePortalId, ev.MaxNumberOfBookingPerPerson,
                ev.IsActive, ev.ApplyRoleId, ev.ApplyRoleExpiryDays, ev.EventSummary, ev.EventColor, ev.ChildCostPerPlace, ev.EventSku, ev.CategoryId,
                ev.AllowRegistration, ev.AllowReviews);
            var newId = InsertUpdateEvent(copy);
            foreach (var attribute in EventAttribute.GetAllEventAttributes(ev.EventId))
            {
                new EventAttribute { EventId = newId, AttributeName = attribute.AttributeName, AttributeValue = attribute.AttributeValue,
                    SortOrder = attribute.SortOrder, DefaultSelected = attribute.DefaultSelected }.Save();
            }
            foreach (var tier in SqlDataProvider.GetAllEventPriceTiers(ev.EventId))
            {
                tier.PriceId = -1;
                tier.EventId = newId;
                SqlDataProvider.SaveEventPriceTier(tier);
            }
            foreach (var tab in SqlDataProvider.GetAllEventTabs(ev.EventId))
            {
                tab.TabId = -1;
                tab.EventId = newId;
                SqlDataProvider.InsertUpdateEventTab(tab);
            }
            return newId;
        }

        public static void AddUserToEventNotification(string emailAddress, int eventId, DateTime notificationDate, DateTime eventStartDate, DateTime eventEndDate)
        {
            SqlDataProvider.AddUserToEventNotification(emailAddress, eventId, notificationDate, eventStartDate, eventEndDate);
        }

        /// <summary>
        /// Adds the events of a comma separated list of ids to a browser's recently viewed events when they aren't there yet,
        /// keeping the newest numberToTrack
        /// </summary>
        public static void EventsRecentlyViewedAddIfNew(string cookieId, string eventIds, int numberToTrack)
        {
            var viewed = RecentlyViewed.All().Where(r => r.CookieId == cookieId).ToList();
            foreach (var id in eventIds.Split(',').Select(i => i.Trim()).Where(i => i.Length > 0).Select(int.Parse).Distinct())
            {
                var ev = viewed.Any(r => r.eventId == id) ? null : GetEventByEventId(id, true);
                if (ev != null) RecentlyViewed.AddItemToUsersRecentList(cookieId, id, ev.EventStartDate, ev.EventEndDate);
            }
            foreach (var old in RecentlyViewed.All().Where(r => r.CookieId == cookieId).OrderByDescending(r => r.DateAdded).ToList().Skip(numberToTrack))
                old.Delete();
        }

        /// <summary>
        /// Empties the module's caches (events, categories, locations, questions), after a change to what they hold
        /// </summary>
        public static void ClearModuleCache(int tabModuleId, int moduleId, int portalId)
        {
            DataCache.ClearCache(CachePrefix);
        }

        private static void RemoveEventFromCache(int eventId)
        {
            DataCache.RemoveCache(CachePrefix + "event_" + eventId);
            DataCache.ClearCache(CachePrefix + "module_events_");
        }

        /// <summary>
        /// The date and time of a Unix timestamp (seconds since 1 January 1970)
        /// </summary>
        public static DateTime ConvertFromUnixTimestamp(double timestamp)
        {
            return new DateTime(1970, 1, 1).AddSeconds(timestamp);
        }

        public static string SerializeObject<T>(T value)
        {
            return Utility.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string xml)
        {
            return Utility.DeserializeObject<T>(xml);
        }

        #endregion

        #region Licence

        public static EventPlannerLicenseData GetLicenseDetails()
        {
            return SqlDataProvider.GetLicenseData();
        }

        public static void InsertUpdateLicenseData(EventPlannerLicenseData data)
        {
            SqlDataProvider.InsertUpdateLicenseData(data);
        }

        /// <summary>
        /// True while the trial runs or with a valid licence
        /// </summary>
        public static bool ValidToViewCalender()
        {
            var result = new EventPlannerLicenseValidator(new LicenseValidator()).IsValid;
            return result == EventPlannerLicenseResult.Valid || result == EventPlannerLicenseResult.TrialPeriod;
        }

        /// <summary>
        /// True when a new instance of the module may be set up on the portal: before the trial starts, while it runs, or
        /// with a valid licence; a portal licence only while the module isn't installed on another portal
        /// </summary>
        public static bool ValidToCreateNewModule(int portalId)
        {
            var validator = new EventPlannerLicenseValidator(new LicenseValidator());
            switch (validator.IsValid)
            {
                case EventPlannerLicenseResult.NotInstalled:
                case EventPlannerLicenseResult.TrialPeriod:
                    return true;
                case EventPlannerLicenseResult.Valid:
                    return validator.LicenseType != EventPlannerLicenseType.portal || SqlDataProvider.CountNumberOfPortalsInstalledOn().All(id => id == portalId);
                default:
                    return false;
            }
        }

        #endregion
    }
}
