using System;
using System.Linq;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Model;

namespace EventPlannerModule.Extensions
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The abbreviation of the event's time zone at the date (e.g. EST or EDT), or "" when the event names none
        /// </summary>
        public static string DateTimeZoneAbbreviation(this DateTime date, Event ev)
        {
            if (ev == null || string.IsNullOrEmpty(ev.EventTimezone)) return string.Empty;
            var zone = TimeZoneInfo.FindSystemTimeZoneById(ev.EventTimezone);
            var name = zone.IsDaylightSavingTime(date) ? zone.DaylightName : zone.StandardName;
            return name.Contains(" ") ? new string(name.Split(' ').Where(w => w.Length > 0).Select(w => w[0]).ToArray()) : name;
        }

        /// <summary>
        /// The server's local time as the time in the portal's time zone
        /// </summary>
        public static DateTime FormatDateTimeToPortalLocalTime(DateTime date, PortalSettings portalSettings)
        {
            return TimeZoneInfo.ConvertTime(date, portalSettings.TimeZone);
        }
    }
}
