/*
 * Locates the events-calendar module on the page given by PageIdOfEventsCalendar and exposes its
 * module id, tab-module id and event settings, plus a reader for encrypted request cookies. Every
 * calendar-related property goes through GetEventCalendarModuleInfo, which queries that page's
 * modules again on each access, so PageIdOfEventsCalendar must be set before any of them is read.
 * When no matching module is found, both ids come back null and EventPlannerSettings is null,
 * which is what HasValidEventPlannerSettings reports.
 */
using System;
using System.Web;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using EventPlannerModule;
using EventPlannerModule.Extensions;

namespace EventPlannerModule.BLL
{
    public class BaseSatelliteModule
    {
        public BaseSatelliteModule()
        { }

        public int TabModuleId { get; set; }
        public int PageIdOfEventsCalendar { get; set; }

        public int? TabModuleIdOfEventsCalendar
        {
            get
            {
                var moduleInfo = GetEventCalendarModuleInfo;
                if (moduleInfo != null)
                    return moduleInfo.TabModuleID;
                return null;
            }
        }

        /// <summary>
        /// Reads a Guid stored under the same name for both cookie and value. If the read fails,
        /// cookieValue keeps its default and is still converted and returned, so callers get a
        /// string in every case.
        /// </summary>
        public string GetUserBrowsingCookie()
        {
            Guid cookieValue;
            this.ReadEncryptedCookie<Guid>("userBrowsingCookie", "userBrowsingCookie", out cookieValue);
            return cookieValue.ToString();
        }

        /// <summary>
        /// Decrypts the value of a cookie into an out variable of the specified type.
        /// </summary>
        protected bool ReadEncryptedCookie<T>(string cookieName, string valueName, out T value)
        {
            value = default(T);
            // Relies on HttpContext.Current, so this only works while a web request is being
            // handled.
            HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
            if (cookie != null)
            {
                string data = cookie[valueName];
                // Nothing is decrypted when SymmetricHelper reports it cannot encrypt or the
                // stored value is empty. In that case value stays default(T) and false is
                // returned.
                if (SymmetricHelper.CanSafelyEncrypt && !string.IsNullOrEmpty(data))
                {
                    try
                    {
                        data = SymmetricHelper.Decrypt(data);
                        // The TypeDescriptor converter turns the decrypted text into T, for
                        // example a Guid converter parsing a Guid string. A failed decrypt or a
                        // failed conversion returns false instead of throwing.
                        var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
                        try
                        {
                            value = (T)converter.ConvertFrom(data);
                            return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    
                }
            }
            return false;
        }

        public int? ModuleIdOfEventsCalendar
        {
            get
            {
                var moduleInfo = GetEventCalendarModuleInfo;
                if (moduleInfo != null)
                    return moduleInfo.ModuleID;
                return null;
            }
        }

        private ModuleInfo GetEventCalendarModuleInfo
        {
            get
            {
                ModuleController allEventsModules = new ModuleController();

                // Returns the first non-deleted module on that page whose control source is the
                // planner's view control, compared ignoring case. Other modules on the page are
                // skipped.
                foreach (ModuleInfo eventsModule in allEventsModules.GetTabModules(PageIdOfEventsCalendar).Values)
                {
                    if (!eventsModule.IsDeleted && eventsModule.ModuleControl.ControlSrc.Equals("DesktopModules/EventPlannerModule/ViewEventPlannerModule.ascx", StringComparison.CurrentCultureIgnoreCase) && !eventsModule.IsDeleted)
                    {
                        return eventsModule;
                    }
                }

                return null;
            }
        }

        public bool HasValidEventPlannerSettings
        {
            get
            {
                return EventPlannerSettings != null;
            }
        }

        public EventPlannerModule.Model.EventSettings EventPlannerSettings
        {
            get
            {
                // Each read repeats the module lookup, then loads settings through EventController
                // by that module's tab-module id.
                if (TabModuleIdOfEventsCalendar.HasValue)
                    return EventPlannerModule.BLL.EventController.GetEventSettingsByTabModuleId(TabModuleIdOfEventsCalendar.Value);
                else
                    return null;
            }
        }

    }
}
