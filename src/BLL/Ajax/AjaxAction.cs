using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using DotNetNuke.Framework;
using DotNetNuke.Security.Roles;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using Newtonsoft.Json;

namespace EventPlannerModule.BLL.Ajax
{
    /// <summary>
    /// Base of every action that EventPlannerHandler.ashx runs. The module context comes from the request's
    /// portalId, tabModuleId and language values; a page that reuses an action sets TabModuleId itself.
    /// The role checks read the role ids from the module's settings; a module whose settings were never
    /// saved grants its roles to administrators alone.
    /// </summary>
    public abstract class AjaxAction
    {
        private int? tabModuleId;
        private EventSettings eventPlannerSettings;

        public bool IsJson { get; set; }

        public string Message { get; set; }

        public virtual string CreateOutput(HttpContext context)
        {
            return Message ?? string.Empty;
        }

        public int PortalId
        {
            get
            {
                return RequestInt("portalId") ?? PortalSettings.Current.PortalId;
            }
        }

        public int TabModuleId
        {
            get { return tabModuleId ?? RequestInt("tabModuleId") ?? Null.NullInteger; }
            set { tabModuleId = value; }
        }

        public EventSettings EventPlannerSettings
        {
            get
            {
                if (eventPlannerSettings == null || eventPlannerSettings.TabModuleId != TabModuleId)
                    eventPlannerSettings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
                return eventPlannerSettings;
            }
        }

        public string Language
        {
            get
            {
                string language = HttpContext.Current.Request["language"];
                if (string.IsNullOrEmpty(language))
                    language = Thread.CurrentThread.CurrentCulture.Name;
                return string.IsNullOrEmpty(language) ? "en-US" : language;
            }
        }

        public CultureInfo CurrentCultureInfo
        {
            get { return new CultureInfo(Language); }
        }

        public string SharedResourceLocation
        {
            get { return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
        }

        /// <summary>
        /// The signed-in user, or null when the request is anonymous.
        /// </summary>
        public UserInfo CurrentUser(int portalId)
        {
            if (!Thread.CurrentPrincipal.Identity.IsAuthenticated)
                return null;
            return UserController.GetUserByName(portalId, Thread.CurrentPrincipal.Identity.Name);
        }

        public bool HasCurrentUserGotManageEventsRole(int portalId)
        {
            return IsAdmin(portalId) || IsInSettingsRole(portalId, EventPlannerSettings?.ManageEventsRoleId ?? -1);
        }

        public bool HasCurrentUserGotManageBookingsRole(int portalId)
        {
            return IsAdmin(portalId) || IsInSettingsRole(portalId, EventPlannerSettings?.ManageBookingsRoleId ?? -1);
        }

        /// <summary>
        /// Administrators are left out, as on the module's pages: they manage events fully.
        /// </summary>
        public bool HasAddEventsOnlyRole(int portalId)
        {
            return !IsAdmin(portalId) && IsInSettingsRole(portalId, EventPlannerSettings?.AddEventsOnlyRoleId ?? -1);
        }

        /// <summary>
        /// The link to the event's edit page, or an empty string when the user may not edit it; a user
        /// who may only add events edits the ones he created.
        /// </summary>
        public string EditUrl(Event eventObject, int tabId, int portalId, int moduleId)
        {
            var user = CurrentUser(portalId);
            bool canEdit = HasCurrentUserGotManageEventsRole(portalId)
                || (HasAddEventsOnlyRole(portalId) && user != null && eventObject.EventCreatorId == user.UserID);
            if (!canEdit)
                return string.Empty;

            var navigation = new NavigationWrapper
            {
                PageId = "AddEditEvent",
                EventId = eventObject.EventId,
                TabId = tabId,
                Mid = moduleId,
                BookingId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                EventEndDate = Null.NullDate
            };
            return navigation.GetNavigationUrl("Edit");
        }

        public string SerializeToJSON(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        public string RenderControl(Control control)
        {
            return control.RenderToHtmlString();
        }

        public DateTime ParseStartDate(HttpContext context)
        {
            return ParseDate(context, "start");
        }

        public DateTime ParseEndDate(HttpContext context)
        {
            return ParseDate(context, "end");
        }

        /// <summary>
        /// The entity-value ids chosen in the search filters: customEntities=3,7
        /// </summary>
        public IList<int> ParseCustomEntities(HttpContext context)
        {
            return SplitList(context.Request["customEntities"]).Select(int.Parse).ToList();
        }

        /// <summary>
        /// The attribute values chosen in the search filters, each as UpdateSearchFilters hands it out,
        /// UrlEncode("attributeId;value"), joined by commas: customAttributes=4%3bRed,5%3bLarge
        /// </summary>
        public IList<AttributeFilterDto> ParseCustomAttributes(HttpContext context)
        {
            var filters = new List<AttributeFilterDto>();
            foreach (var item in SplitList(context.Request["customAttributes"]))
            {
                string[] parts = HttpUtility.UrlDecode(item).Split(new[] { ';' }, 2);
                filters.Add(new AttributeFilterDto { AttributeId = int.Parse(parts[0]), AttributeValue = parts[1] });
            }
            return filters;
        }

        private static IEnumerable<string> SplitList(string value)
        {
            return (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static DateTime ParseDate(HttpContext context, string prefix)
        {
            var request = context.Request;
            return new DateTime(int.Parse(request[prefix + "Year"]), int.Parse(request[prefix + "Month"]), int.Parse(request[prefix + "Day"]),
                int.Parse(request[prefix + "Hour"]), int.Parse(request[prefix + "Minute"]), 0);
        }

        private static int? RequestInt(string name)
        {
            int value;
            if (HttpContext.Current != null && int.TryParse(HttpContext.Current.Request[name], out value))
                return value;
            return null;
        }

        private bool IsAdmin(int portalId)
        {
            var user = CurrentUser(portalId);
            return user != null && (user.IsSuperUser || user.IsInRole("Administrators"));
        }

        private bool IsInSettingsRole(int portalId, int roleId)
        {
            var user = CurrentUser(portalId);
            if (user == null || roleId <= 0)
                return false;
            RoleInfo role = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(portalId, roleId);
            return role != null && user.IsInRole(role.RoleName);
        }
    }
}
