/*
 * A base class for the module's user controls, built on PortalModuleBase, that gathers the request
 * state and helpers those controls share. Ids for category, location, event, booking and sign-up
 * question are read from the query string through NavigationWrapper on every access. Event
 * settings and the current event are loaded once and then cached on the instance. For recurring
 * events, EventStartDate decodes the chosen occurrence from the query string and caches its start
 * and end, so it should be read before EventEndDate. The class also provides role checks driven by
 * role ids in the settings, encrypted cookies, a booking CSV export that GenerateHtmlTable reuses,
 * account creation for anonymous bookers, and device detection through reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using EventPlannerModule.Extensions;
using System.Web.UI.WebControls;
using System.Transactions;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Users;
using DotNetNuke.Instrumentation;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Data;
using EventPlannerModule.BLL;
using System.IO;
using System.Web.UI;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Mail;
using DotNetNuke.Security.Roles;
using DotNetNuke.Entities.Tabs;
using System.Web.UI.HtmlControls;
using System.Reflection;
using System.Web;
using System.Threading;
using DotNetNuke.Framework;
using DotNetNuke.Security.Membership;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// This class is the base class for all User Controls that hosted within this module
    /// It holds all methods and properties that are shared amongst the controls, keeping
    /// the code 'DRY'
    /// </summary>
    public class EventControlBase : PortalModuleBase
    {
        /// <summary>
        /// Cached start and end of the matched recurring occurrence. Only EventStartDate sets them,
        /// and only when it finds a matching date. EventEndDate reads endDate, so reading the end
        /// before the start falls back to the query-string end date.
        /// </summary>
        private DateTime? startDate = null;
        private DateTime? endDate = null;
        /// <summary>
        /// Settings cache filled by EventPlannerSettings. A null result is not cached, so each
        /// later read queries again.
        /// </summary>
        private EventSettings eventSettings = null;
        /// <summary>
        /// Event cache filled by the Event property. Only a non-null event is kept, so a missing
        /// event causes a fresh lookup on every read.
        /// </summary>
        private Event eventObject = null;

        public EventControlBase()
        { }

        /// <summary>
        /// This contains the 'Home' string value with a link back to the main list of events
        /// </summary>
        public string BreadCrumb
        {
            get
            {
                // The whole value comes from the control's own resource file under the key
                // lblCurrentLocation.Text, so any link markup must be in that resource text.
                return Localization.GetString("lblCurrentLocation.Text", this.LocalResourceFile);
            }
        }

        protected string GoogleMapApiKey
        {
            get
            {
                // Reading EventPlannerSettings here loads and caches the settings on first use.
                // When no settings exist, an empty key is returned rather than null.
                if (EventPlannerSettings != null)
                {
                    return EventPlannerSettings.GoogleMapApiKey;
                }
                return "";

            }
        }

        protected global::DotNetNuke.Framework.CDefault BasePage
        {
            get
            {
                // A direct cast, so it throws InvalidCastException if the hosting page is not a
                // CDefault.
                return (DotNetNuke.Framework.CDefault)this.Page;
            }
        }

        private string CreateMegaMenuCategoryLink(int categoryId)
        {
            // Builds a script href for a category, e.g. id 12 gives
            // "javascript:SelectMegaMenuItem(12)". The page must define that client-side function.
            return string.Format("javascript:SelectMegaMenuItem({0})", categoryId);
        }

        /// <summary>
        /// Create up to 3 levels of sub categories
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="litEventMegaMenu"></param>
        protected void CreateCategoryMegaMenu(IList<EventCategory> categories, Literal litEventMegaMenu)
        {
            // Nothing is emitted for an empty list, yet the literal is still assigned, so an empty
            // list clears any earlier menu. A null list throws at Count().
            var sb = new StringBuilder();

            if (categories.Count() > 0)
            {
                sb.Append("<ul id='eventPlannerCatMegaMenu' class='mega-menu'>");
                // Roots are categories whose ParentId is null or negative. A category whose parent
                // is missing from the list is never rendered.
                var parentCats = categories.Where(x => x.ParentId == null || x.ParentId < 0).ToList();

                foreach (var cat in parentCats)
                {
                    // Names are HTML-encoded before they go into markup. Ids are integers and go
                    // straight into the script link.
                    sb.AppendFormat("<li><a href='{1}'>{0}</a>", HttpUtility.HtmlEncode(cat.CategoryName), CreateMegaMenuCategoryLink(cat.CategoryId));
                    // Each level scans the whole list again to find children by ParentId, so cost
                    // grows with the number of categories times the number of parents.
                    var catLevelTwo = categories.Where(x => x.ParentId == cat.CategoryId).ToList();


                    //Level two categories
                    if (catLevelTwo.Count() > 0)
                    {
                        sb.Append("<ul>");
                        foreach (var catSub in catLevelTwo)
                        {
                            sb.AppendFormat("<li><a href='{1}'>{0}</a>", HttpUtility.HtmlEncode(catSub.CategoryName), CreateMegaMenuCategoryLink(catSub.CategoryId));

                            // Third-level items are rendered without looking for their own
                            // children, so anything nested deeper than three levels does not
                            // appear.
                            var catLevelThree = categories.Where(x => x.ParentId == catSub.CategoryId).ToList();

                            //Level three categories
                            if (catLevelThree.Count() > 0)
                            {
                                sb.Append("<ul>");
                                foreach (var subSub in catLevelThree)
                                {
                                    sb.AppendFormat("<li><a href='{1}'>{0}</a></li>", HttpUtility.HtmlEncode(subSub.CategoryName), CreateMegaMenuCategoryLink(subSub.CategoryId));
                                }
                                sb.Append("</ul>");
                            }
                        }
                        sb.Append("</ul>");
                    }
                    sb.Append("</li>");
                }
                sb.Append("</ul>");
            }


            litEventMegaMenu.Text = sb.ToString();
        }

        /// <summary>
        /// Retrieves the version of the installed DNN framework
        /// </summary>
        /// <param name="major"></param>
        /// <param name="minor"></param>
        /// <param name="revision"></param>
        /// <param name="build"></param>
        /// <returns></returns>
        public bool SafeDNNVersion(out int major, out int minor, out int revision, out int build)
        {
            // Reads the version from the assembly that contains DotNetNuke.Common.Globals, which
            // is the installed framework assembly. The out parameters are declared in the order
            // major, minor, revision, build, so callers must match that order and not
            // build-then-revision.
            Version v = Assembly.GetAssembly(typeof(DotNetNuke.Common.Globals)).GetName().Version;
            if (v != null)
            {
                major = v.Major;
                minor = v.Minor;
                build = v.Build;
                revision = v.Revision;

                return true;
            }
            else
            {
                // When no version is available, all four parts are zero and the method returns
                // false.
                major = 0;
                minor = 0;
                build = 0;
                revision = 0;

                return false;
            }
        }

        /// <summary>
        /// Performs a redirect back to the calendar control
        /// </summary>
        public void BounceUser()
        {
            // Null markers leave out event, booking, date and module values, so the URL points at
            // the calendar view of the current tab only.
            NavigationWrapper url = new NavigationWrapper
            {
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                Mid = Null.NullInteger,
                PageId = "Calendar",
                TabId = this.TabId
            };
            // Response.Redirect(string) ends the response, so code after a call to this method
            // does not run.
            this.Response.Redirect(url.GetNavigationUrl());
        }

        /// <summary>
        /// Performs a redirect to the manage list of events page in admin mode
        /// </summary>
        public void SendToEventListPage()
        {
            // Unlike BounceUser, this sets Mid to the current module and passes "Edit" to
            // GetNavigationUrl, which targets the admin event list for this module instance.
            NavigationWrapper url = new NavigationWrapper
            {
                PageId = "AdminListEvents",
                EventId = Null.NullInteger,
                TabId = this.TabId,
                Mid = this.ModuleId,
                BookingId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                EventEndDate = Null.NullDate
            };

            this.Response.Redirect(url.GetNavigationUrl("Edit"));
        }

        /// <summary>
        /// If a user only has add event permissions it will restrict users from being able to edit events created by others
        /// </summary>
        /// <returns></returns>
        public bool CanEditEvent()
        {
            // Only users in the add-only role are restricted. Everyone else gets true, so this
            // only narrows access for that role and grants nothing by itself.
            if (HasAddEventsOnlyRole())
            {
                // EventId.Value throws when the query string has no positive event id, so for
                // add-only users this must only be called on event pages. The event is loaded with
                // true here, whereas the Event property passes false.
                Event evt = BLL.EventController.GetEventByEventId(this.EventId.Value, true);
                if (evt != null && evt.EventCreatorId == this.UserId)
                {
                    //If the admin has created the event then they can manage it
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Retreieves the current event plannner settings
        /// </summary>
        public EventSettings EventPlannerSettings
        {
            get
            {

                // Keyed by TabModuleId, so each placement of the module on a page has its own
                // settings.
                if (eventSettings == null)
                    eventSettings = EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
                return eventSettings;
            }
        }

        /// <summary>
        /// Retrieves category Id from query string if applied
        /// </summary>
        public int? CategoryId
        {
            get
            {
                // A new wrapper is built from the query string on every read. The id is not
                // cached.
                NavigationWrapper nw = new NavigationWrapper(this.Request.QueryString);
                // Zero and negative ids count as absent and give null.
                if (nw != null && nw.CategoryId > 0)
                    return nw.CategoryId;
                return null;
            }
        }

        /// <summary>
        /// Retrieves location id from query string if applied
        /// </summary>
        public int? LocationId
        {
            get
            {
                // Same rule as CategoryId: only a positive location id is returned.
                NavigationWrapper nw = new NavigationWrapper(this.Request.QueryString);
                if (nw != null && nw.LocationId > 0)
                    return nw.LocationId;
                return null;
            }
        }

        /// <summary>
        /// Retrieves event id from query string if applied.
        /// </summary>
        public int? EventId
        {
            get
            {
                NavigationWrapper nw = new NavigationWrapper(this.Request.QueryString);
                // Only a positive event id is returned. Event, CanEditEvent and EventStartDate all
                // depend on this value.
                if (nw != null && !string.IsNullOrEmpty(nw.EventId.ToString()) &&  nw.EventId > 0)
                    return nw.EventId;
                return null;
            }
        }

        /// <summary>
        /// Return booking Id if booking details are to be viewed.
        /// </summary>
        public int? BookingId
        {
            get
            {
                NavigationWrapper nw = new NavigationWrapper(this.Request.QueryString);
                // Only a positive booking id is returned. Booking depends on it.
                if (nw != null && !string.IsNullOrEmpty(nw.BookingId.ToString()) && nw.BookingId > 0)
                    return nw.BookingId;
                return null;
            }
        }

        /// <summary>
        /// Retrieves an event by ID, if null is returned EventId is also null
        /// </summary>
        public Event Event
        {
            get
            {
                // Once an event is cached it is returned even if the query string would give
                // another id. The flag false differs from the true used in CanEditEvent.
                if (eventObject != null)
                    return eventObject;
                else
                    if (EventId != null)
                    {
                        eventObject = BLL.EventController.GetEventByEventId(EventId.Value, false);
                        return eventObject;
                    }
                return null;
            }
        }

        /// <summary>
        /// Retrieves a booking by ID, if null is returned BookingId is also null
        /// </summary>
        public EventBooking Booking
        {
            get
            {
                // Not cached: every read of Booking queries the booking again.
                if (BookingId != null)
                    return EventBooking.GetUserBooking(BookingId.Value);
                return null;
            }
        }

        /// <summary>
        /// Retrieves the start date for the event, for recurring events the occurrence is taken from the query string
        /// </summary>
        public DateTime? EventStartDate
        {
            get
            {
                // Every exception is swallowed and null is returned. This covers a missing event
                // (this.Event null), a malformed date segment, an unknown month name and an
                // invalid date.
                try
                {
                    // For a non-recurring event the stored start date wins and the query string is
                    // ignored.
                    if (!this.Event.IsRecurringEvent) //If not recurring, just return the start date
                        return this.Event.EventStartDate;
                    else if (startDate != null)
                    {
                        return startDate;
                    }

                    var nw = new NavigationWrapper(this.Request.QueryString);
                    if (nw != null)
                    {
                        // The segment e holds the event's URL-safe name followed by dash-separated
                        // date parts. The name is removed first, then the string is split on '-'
                        // and read from the end.
                        if (!string.IsNullOrEmpty(nw.e))
                        {
                            var dts = nw.e.Replace(this.Event.EventName.SafeUrl(), "").Split('-');

                            // The last three parts are day, month name and year. The month must
                            // match a member name of the Months enum exactly, because Enum.Parse
                            // here is case-sensitive.
                            var day = int.Parse(dts[dts.Length - 3]);
                            var month = (int)Enum.Parse(typeof(Months), dts[dts.Length - 2]);
                            var year = int.Parse(dts[dts.Length - 1]);

                            DateTime d = new DateTime(year, month, day);


                            int? hour = null;
                            int? minutes = null;

                            // Only timed, manually recurring events carry a time. For them the two
                            // parts before the day are hour and minute, giving a tail of the form
                            // hour-minute-day-Month-year.
                            if (!Event.AllDayEvent && Event.IsRecurringEvent && Event.RecurFrequency == RecurEventFrequency.manual)
                            {
                                hour = int.Parse(dts[dts.Length - 5]);
                                minutes = int.Parse(dts[dts.Length - 4]);
                            }

                            // Picks the first generated occurrence on the parsed day. When a time
                            // was parsed, the hour and minute must also match. On a match, both
                            // start and end are cached.
                            foreach (var item in this.Event.GetAllRecurringDates())
                            {

                                if (item.startDate.Date.Equals(d.Date))
                                {
                                    if (hour == null && minutes == null)
                                    {
                                        startDate = item.startDate;
                                        endDate = item.endDate;
                                        return startDate;
                                    }
                                    else if (hour.Value == item.startDate.Hour && minutes.Value == item.startDate.Minute)
                                    {
                                        startDate = item.startDate;
                                        endDate = item.endDate;
                                        return startDate;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without the e segment, the start date comes straight from the query
                            // string and is not cached.
                            return nw.EventStartDate;
                        }

                    }
                }
                catch
                {
                }
                // Also reached when e was parsed but no occurrence matched. In that case there is
                // no fallback to the query-string start date.
                return null;
            }
        }

        /// <summary>
        /// Retrieves the end date if the event is non recurring
        /// </summary>
        public DateTime? EventEndDate
        {
            get
            {
                // Unlike EventStartDate this is not wrapped in try/catch, so a null Event throws
                // NullReferenceException here.
                if (!this.Event.IsRecurringEvent) //If not recurring, just return the end date, which will be the same for recurring events
                    return this.Event.EventEndDate;
                else if (endDate != null)
                    return endDate;
                else
                {
                    // When EventStartDate has not yet matched an occurrence, the query-string end
                    // date is used. It may not belong to the occurrence named in the e segment.
                    var nw = new NavigationWrapper(this.Request.QueryString);
                    if (nw != null)
                    {
                        return nw.EventEndDate;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Does the event have sign up questions, return the question id, otherwise return null
        /// </summary>
        public int? SignUpQuestionId
        {
            get
            {
                NavigationWrapper nw = new NavigationWrapper(this.Request.QueryString);
                // Only a positive question id is returned, otherwise null.
                if (nw != null && !string.IsNullOrEmpty(nw.SignUpQuestionId.ToString()) &&  nw.SignUpQuestionId > 0)
                    return nw.SignUpQuestionId;
                return null;
            }
        }

        /// <summary>
        /// Returns true if the start and end dates are valid dates for the event
        /// </summary>
        public bool CorrectEventDatesFromQueryString
        {
            get
            {

                // EventStartDate is evaluated first, which fills the occurrence cache.
                // EventEndDate then returns the matched occurrence's end rather than the
                // query-string value. The second read of EventStartDate returns the cached value.
                if (EventStartDate != null && EventEndDate != null)
                {
                    return this.Event.ValidDatesForEvent(EventStartDate.Value, EventEndDate.Value);
                }
                return false;
            }
        }


        /// <summary>
        /// A plain settable property. Nothing in this class assigns or reads it.
        /// </summary>
        public PortalModuleBase ParentControl
        {
            get;
            set;
        }

        /// <summary>
        /// Retrieves the browsing cookie for an anon user, or empty guid if not found
        /// </summary>
        /// <returns></returns>
        public string GetUserBrowsingCookie()
        {
            Guid id;
            // When the cookie is missing or unreadable, id keeps its default, so the string form
            // of Guid.Empty is returned.
            ReadEncryptedCookie<Guid>("userBrowsingCookie", "userBrowsingCookie", out id);
            return id.ToString();
        }

        /// <summary>
        /// Writes a cookie to the browser for 1 year, 365 days, if the user doesn't have one yet
        /// </summary>
        public void WriteUserBrowsingCookie()
        {
            // Compares against the string form of Guid.Empty to decide whether a readable cookie
            // exists. A new random Guid is written for 365 days only in that case.
            if (GetUserBrowsingCookie() == "00000000-0000-0000-0000-000000000000")
                WriteEncrytpedCookie<Guid>("userBrowsingCookie", "userBrowsingCookie", 365, Guid.NewGuid());
        }

        /// <summary>
        /// Write an encrypted cookie to the client
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cookieName"></param>
        /// <param name="valueName"></param>
        /// <param name="expiryInDays"></param>
        /// <param name="value"></param>
        protected void WriteEncrytpedCookie<T>(string cookieName, string valueName, int expiryInDays, T value)
        {
            try
            {
                // The incoming cookie is reused when present, so other values in the same cookie
                // are sent back with the new one.
                HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
                if (cookie == null)
                {
                    cookie = new HttpCookie(cookieName);
                }

                string val;
                // The value is stored encrypted only when SymmetricHelper allows it. Otherwise the
                // portal id string is stored in its place, and ReadEncryptedCookie will not read
                // it back.
                if (SymmetricHelper.CanSafelyEncrypt)
                    val = SymmetricHelper.Encrypt(value.ToString());
                else
                    val = this.PortalId.ToString();

                cookie[valueName] = val;
                // A zero or negative expiry leaves Expires unset, which gives a session cookie.
                if (expiryInDays > 0)
                    cookie.Expires = DateTime.Now.AddDays(expiryInDays);
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
            catch { }
        }

        /// <summary>
        /// Read the encrypted cookie value from the client
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cookieName"></param>
        /// <param name="valueName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected bool ReadEncryptedCookie<T>(string cookieName, string valueName, out T value)
        {
            // value stays default(T) on every failure path. Callers can therefore use value
            // without checking the result, as GetUserBrowsingCookie does.
            value = default(T);

            HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
            if (cookie != null) //If the user doesn't have the cookie, there isn't anything we can do
            {
                string val = cookie[valueName];
                // Reading also requires encryption support. An empty stored value returns false
                // without attempting decryption.
                if (SymmetricHelper.CanSafelyEncrypt && !string.IsNullOrEmpty(val))
                {
                    try
                    {
                        val = SymmetricHelper.Decrypt(val); //could throw an error

                        // The string is converted to T with the type's TypeConverter. For Guid
                        // this parses the decrypted text back into a Guid.
                        TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
                        try
                        {
                            value = (T)converter.ConvertFrom(val);
                            return true;
                        }
                        catch
                        {
                            // A conversion failure returns false and value keeps its default.
                            return false;
                        }

                    }
                    catch (Exception)
                    {
                        //Try catch for bad\incorrectly used keys..Probably don't want to die here.
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Are they an administrator or super user
        /// </summary>
        public bool IsAdmin
        {
            get
            {
                // Superusers and members of the role named "Administrators" count as admins. The
                // role name is fixed here.
                if (UserInfo.IsSuperUser || UserInfo.IsInRole("Administrators"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Does the user have permissions to add an event only, no modifications can be made afterwards
        /// </summary>
        public bool HasAddEventsOnlyRole()
        {
            // Admins and superusers are never add-only users, so this returns false for them and
            // CanEditEvent leaves them unrestricted.
            if (UserInfo.IsSuperUser || UserInfo.IsInRole("Administrators"))
            {
                //If the user is a Super User or Admin, then exclude them from these checks
                return false;
            }
            else
            {
                // Identity is taken from Thread.CurrentPrincipal and the user is fetched again by
                // name in this portal, rather than taken from UserInfo.
                if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
                {
                    // A role id of zero or less means no add-only role is configured, so the check
                    // returns false.
                    if (EventPlannerSettings.AddEventsOnlyRoleId > 0)
                    {
                        UserInfo user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                        if (user != null)
                        {
                            RoleController roles = new RoleController();
                            RoleInfo ri = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, EventPlannerSettings.AddEventsOnlyRoleId);
                            // A role id that no longer resolves to a role counts as not in the
                            // role.
                            if (ri == null)
                                return false;
                            return user.IsInRole(ri.RoleName);
                        }
                    }
                }
                return false;
            }
        }     
                
        /// <summary>
        /// Does the user have permissions to manage calendar admins? View reports and settings
        /// </summary>
        public bool HasManageAdminRole()
        {
            // Same pattern as HasAddEventsOnlyRole, but admins and superusers get true. Other
            // users need the role configured as ManageEventAdminRoleId.
            if (UserInfo.IsSuperUser || UserInfo.IsInRole("Administrators"))
            {
                //If the user is a Super User or Admin, then exclude them from these checks
                return true;
            }
            else
            {
                if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
                {
                    if (EventPlannerSettings.ManageEventAdminRoleId > 0)
                    {
                        UserInfo user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                        if (user != null)
                        {
                            RoleInfo ri = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, EventPlannerSettings.ManageEventAdminRoleId);
                            if (ri == null)
                                return false;
                            return user.IsInRole(ri.RoleName);
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Determine if the user can manage events
        /// </summary>
        public bool HasManageEventsRole()
        {
            // Admins and superusers pass. Other authenticated users must hold the role configured
            // as ManageEventsRoleId. An unset id or a deleted role gives false.
            if (UserInfo.IsSuperUser || UserInfo.IsInRole("Administrators"))
            {
                //If the user is a Super User or Admin, then exclude them from these checks
                return true;
            }
            else
            {
                if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
                {
                    if (EventPlannerSettings.ManageEventsRoleId > 0)
                    {
                        UserInfo user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                        if (user != null)
                        {
                            RoleInfo ri = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, EventPlannerSettings.ManageEventsRoleId);
                            if (ri == null)
                                return false;
                            return user.IsInRole(ri.RoleName);
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Determine if the user can manage bookings
        /// </summary>
        public bool HasManageBookingsRole()
        {
            // Admins and superusers pass. Other authenticated users must hold the role configured
            // as ManageBookingsRoleId, with the same false results for an unset id, a deleted role
            // or an anonymous request.
            if (UserInfo.IsSuperUser || UserInfo.IsInRole("Administrators"))
            {
                //If the user is a Super User or Admin, then exclude them from these checks
                return true;
            }
            else
            {
                if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
                {
                    if (EventPlannerSettings.ManageBookingsRoleId > 0)
                    {
                        UserInfo user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                        if (user != null)
                        {
                            RoleInfo ri = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, EventPlannerSettings.ManageBookingsRoleId);
                            if (ri == null)
                                return false;
                            return user.IsInRole(ri.RoleName);
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the path to the HTTP handler, which is used for secure file downloads, certificates and invoices
        /// </summary>
        public string HttpHandlerPath
        {
            get
            {
                // The portal alias is URL-decoded and passed as the alias query value. ResolveUrl
                // turns the app-relative path into one rooted at the application path.
                return DotNetNuke.Common.Globals.ResolveUrl(String.Format("~/desktopmodules/EventPlannerModule/EventPlannerHandler.ashx?alias={0}", Server.UrlDecode(PortalAlias.HTTPAlias)));
            }
        }

        /// <summary>
        /// Outputs CSV file, includes signup questions on export
        /// </summary>
        /// <param name="bookings"></param>
        /// <param name="onlyIncludeAttendees"></param>
        protected void OutputBookingsToCsv(IList<EventBooking> bookings, bool onlyIncludeAttendees, ExportUsersToCSV usersToExport)
        {
            // Writes the whole response, then ends it. Response.End stops the request, so nothing
            // runs after this method returns to its caller.
            var sb = GenerateCSVExport(bookings, onlyIncludeAttendees, usersToExport);

            Response.Clear();
            Response.ContentType = "application/csv";
            Response.ContentEncoding = Encoding.Default;
            Response.AddHeader("Content-Disposition",
                "filename=bookings.csv");

            // The Content-Length header is the ASCII byte count of the text, one byte per
            // character.
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] buffer = encoding.GetBytes(sb.ToString());
            int length = buffer.Length;
            //write the length into the header
            Response.AddHeader("Content-Length",
            buffer.Length.ToString());
            Response.Write(sb.ToString());

            Response.Flush();
            Response.End();
        }

        protected StringBuilder GenerateCSVExport(IList<EventBooking> bookings, bool onlyIncludeAttendees, ExportUsersToCSV usersToExport)
        {
            // Header labels always come from the ViewBookings resource file, whichever control
            // calls this.
            string localisedText = DotNetNuke.Common.Globals.ResolveUrl("~/desktopmodules/EventPlannerModule/app_localresources/ViewBookings.ascx.resx");
            var sb = new StringBuilder();
            // 24 fixed columns in the order booking id, attendee id, company, title, first name,
            // surname, address lines, city, region, country, postcode, phone, fax, mobile, email,
            // event, start, end, places, additional info, cost, payment status and booking date.
            // The row formats use the same index order, so any change must be made in all three
            // format strings. Header labels are not quoted.
            sb.AppendFormat("{0},{23},{19},{20},{1},{2},{3},{4},{5},{6},{7},{8},{9},{21},{22},{10},{11},{12},{13},{14},{18},{15},{16},{17}",
                Localization.GetString("lblBookingId", localisedText),
                Localization.GetString("lblFirstName", localisedText),
                Localization.GetString("lblSurname", localisedText),
                Localization.GetString("lblAddress1", localisedText),
                Localization.GetString("lblAddress2", localisedText),
                Localization.GetString("lblCity", localisedText),
                Localization.GetString("lblRegion", localisedText),
                Localization.GetString("lblCountry", localisedText),
                Localization.GetString("lblPostcode", localisedText),
                Localization.GetString("lblPhone", localisedText),
                Localization.GetString("lblEmailAddress", localisedText),
                Localization.GetString("lblEventName", localisedText),
                Localization.GetString("lblStartEventDate", localisedText),
                Localization.GetString("lblEventEndDate", localisedText),
                Localization.GetString("lblNoPlaces", localisedText),
                Localization.GetString("lblTotalCost", localisedText),
                Localization.GetString("lblPayementStatus", localisedText),
                Localization.GetString("lblDateOfBooking", localisedText),
                Localization.GetString("lblAdditionalInformation", localisedText),
                Localization.GetString("lblCompanyName", localisedText),
                Localization.GetString("lblTitle", localisedText),
                Localization.GetString("lblFax", localisedText),
                Localization.GetString("lblMobile", localisedText),
                Localization.GetString("lblAttendeeId", localisedText));

            // Builds the distinct set of sign-up questions, in first-seen order, from every
            // booking and every guest's answers. These become extra columns after the fixed ones.
            var questionIds = new List<SignUpQuestionInfo>();

            foreach (var booking in bookings)
            {
                foreach (var question in booking.SignUpAnswers)
                {
                    if (questionIds.SingleOrDefault(x => x.EventSignUpQuestionId == question.EventSignUpQuestionId) == null)
                        questionIds.Add(question);
                }
                foreach (var guest in booking.BookingGuests)
                {
                    foreach (var question in guest.SignUpAnswersList)
                    {
                        if (questionIds.SingleOrDefault(x => x.EventSignUpQuestionId == question.EventSignUpQuestionId) == null)
                            questionIds.Add(question);
                    }
                }
            }
            foreach (var q in questionIds)
                sb.AppendFormat(",\"{0}\"", q.QuestionName.Replace(",", ""));

            // Rows end with CRLF, which GenerateHtmlTable splits on.
            sb.Append("\r\n");

            foreach (var r in bookings)
            {
                // Bookings without an event are skipped completely, including their guests.
                if (r.Event == null)
                    continue;
                // By default places are adult plus child places, e.g. 2 and 1 gives "3". With
                // guests, each row is one person, so "1" is used. When price tiers are to be shown
                // and there are no guests, the attendee text without HTML is used instead.
                var noPlaces = (r.NumberOfPlaces + r.NumberOfChildPlaces).ToString();
                if (r.HasAdditionalBookingGuests) noPlaces = "1";
                if (EventPlannerSettings.DontOutputPriceTierInCsvExport == false && EventPlannerSettings.CompleteRegistrationFormForAllAttendees == false && r.HasAdditionalBookingGuests == false)
                    noPlaces = r.NumberOfAttendeesString.RemoveHtmlMarkup();

                // Net cost rounded to two decimals with Decimal.Round's default midpoint-to-even
                // rule, e.g. 10.125 gives 10.12. Guest rows repeat the booking's full cost.
                var cost = Decimal.Round(r.TotalCost - r.DiscountAmount, 2).ToString();

                bool includeRow = true;
                if (onlyIncludeAttendees)
                {
                    // With onlyIncludeAttendees, the booker's row is dropped when every place has
                    // a guest row, e.g. 3 places and 3 guests. In any other case it stays.
                    if (r.HasAdditionalBookingGuests && r.NumberOfPlaces == r.BookingGuests.Count())
                        includeRow = false;
                    else
                        includeRow = true;
                }

                if (includeRow == true)
                {
                    // The attendance filter uses the booker's billing address. Any enum value not
                    // matched here leaves includeRow true.
                    switch (usersToExport)
                    {
                        case ExportUsersToCSV.All_Users:
                            includeRow = true;
                            break;

                        case ExportUsersToCSV.Users_Who_Attended:
                            includeRow = r.BillingAddress.AttendedEvent;
                            break;

                        case ExportUsersToCSV.Users_Who_Did_Not_Attend:
                            includeRow = !r.BillingAddress.AttendedEvent;
                            break;

                    }
                }

                if (includeRow == true)

                {
                    // Only event name and additional information have commas removed. Booking id,
                    // attendee id (the address id), title and payment status are written unquoted,
                    // and the rest are quoted. A waitlisted booking shows "Waitlisted" instead of
                    // its payment status.
                    sb.AppendFormat("{0},{23},\"{19}\",{20},\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\",\"{7}\",\"{8}\",\"{9}\",\"{21}\",\"{22}\",\"{10}\",\"{11}\",\"{12}\",\"{13}\",\"{14}\",\"{18}\",\"{15}\",{16},\"{17}\"",
                                  r.BookingId, r.BillingAddress.FirstName, r.BillingAddress.Surname, r.BillingAddress.Address1, r.BillingAddress.Address2, r.BillingAddress.City,
                                  r.BillingAddress.Region, r.BillingAddress.Country, r.BillingAddress.PostCode, r.BillingAddress.Phone, r.BillingAddress.EmailAddress, r.Event.EventName.Replace(",", ""),
                                  r.Event.FormatDate(r.EventStartDate), r.Event.FormatDate(r.EventEndDate), noPlaces, cost,
                                  r.IsWaitList ? "Waitlisted" : EventBooking.PaymentStatusCorrected(r.PaymentStatusName),
                                  r.DateBookingMade,
                                  r.AdditionalInformation.Replace(",", ""),
                                  r.BillingAddress.CompanyName,
                                  r.BillingAddress.Title,
                                  r.BillingAddress.FaxNumber,
                                  r.BillingAddress.MobileNumber,
                                  r.BillingAddress.AddressId
                        );


                    // Answer cells follow questionIds order, so every row has the same number of
                    // columns. A question the booker did not answer gives an empty quoted cell.
                    foreach (var question in questionIds)
                    {
                        var ans = r.SignUpAnswers.FirstOrDefault(x => x.EventSignUpQuestionId == question.EventSignUpQuestionId);
                        sb.AppendFormat(",\"{0}\"", ans == null ? "" : ans.PlainTextFormattedAnswers(false).Replace(",", ""));
                    }

                    sb.Append("\r\n");
                }


                // Guest rows skip the onlyIncludeAttendees test and use only the attendance filter
                // on the guest's own address. Here an unmatched enum value leaves includeRow
                // false.
                if (r.HasAdditionalBookingGuests)
                {
                    foreach (var guest in r.BookingGuests)
                    {
                        includeRow = false;
                        switch (usersToExport)
                        {
                            case ExportUsersToCSV.All_Users:
                                includeRow = true;
                                break;

                            case ExportUsersToCSV.Users_Who_Attended:
                                includeRow = guest.Address.AttendedEvent;
                                break;

                            case ExportUsersToCSV.Users_Who_Did_Not_Attend:
                                includeRow = !guest.Address.AttendedEvent;
                                break;

                        }
                        if (includeRow == true)
                        {
                            // Repeats the booking's id, event, dates, places, cost and status, but
                            // takes the name, contact details and attendee id from the guest's
                            // address.
                            sb.AppendFormat("{0},{23},\"{19}\",{20},\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\",\"{7}\",\"{8}\",\"{9}\",\"{21}\",\"{22}\",\"{10}\",\"{11}\",\"{12}\",\"{13}\",\"{14}\",\"{18}\",\"{15}\",{16},\"{17}\"",
                                          r.BookingId, guest.Address.FirstName, guest.Address.Surname, guest.Address.Address1, guest.Address.Address2, guest.Address.City,
                                          guest.Address.Region, guest.Address.Country, guest.Address.PostCode, guest.Address.Phone, guest.Address.EmailAddress, r.Event.EventName.Replace(",", ""),
                                          r.Event.FormatDate(r.EventStartDate), r.Event.FormatDate(r.EventEndDate), noPlaces, cost,
                                          r.IsWaitList ? "Waitlisted" : EventBooking.PaymentStatusCorrected(r.PaymentStatusName),
                                          r.DateBookingMade,
                                          r.AdditionalInformation.Replace(",", ""),
                                          guest.Address.CompanyName,
                                          guest.Address.Title,
                                          guest.Address.FaxNumber,
                                          guest.Address.MobileNumber,
                                          guest.Address.AddressId
                                );

                            foreach (var question in questionIds)
                            {
                                // Guest answers come from the guest's own list, not the booker's.
                                var ans = guest.SignUpAnswersList.FirstOrDefault(x => x.EventSignUpQuestionId == question.EventSignUpQuestionId);
                                sb.AppendFormat(",\"{0}\"", ans == null ? "" : ans.PlainTextFormattedAnswers(false).Replace(",", ""));
                            }
                            sb.Append("\r\n");
                        }


                    }
                }
            }

            return sb;
        }


        [Obsolete]
        protected void OutputBookingsToCsv(IList<EventBooking> bookings, bool onlyIncludeAttendees)
        {
            // Keeps the older signature working by exporting all users.
            OutputBookingsToCsv(bookings, onlyIncludeAttendees, ExportUsersToCSV.All_Users);
        }

        protected string GenerateHtmlTable(List<EventBooking> bookings)
        {
            // Reuses the CSV text with no attendee or attendance filtering, then turns each CRLF
            // line into a table row. The first line becomes the bold header row.
            var csv = GenerateCSVExport(bookings, false, ExportUsersToCSV.All_Users).ToString();
            var rows = csv.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            HtmlTable htmlTable = new HtmlTable();
            htmlTable.Style.Add("border-collapse", "collapse");
            htmlTable.Style.Add("width", "100%");
            htmlTable.Border = 1;
            htmlTable.BorderColor = "#000";
            int rowCounter = 0;

            HtmlTableRow htmlTr = null;
            foreach (var row in rows)
            {
                htmlTr = new HtmlTableRow();
                int cellCounter = 0;
                foreach (var element in SplitCsvRow(row))
                {
                    string content = element;

                    // An empty first cell ends the row. Data rows always start with a booking id,
                    // so this only drops the empty string left after the final CRLF, and that row
                    // is then not added.
                    if (string.IsNullOrEmpty(content) && cellCounter == 0)
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(content))
                    {
                        content = content.Trim();
                        // After trimming, one leading and one trailing quote are stripped. Empty
                        // cells in the middle of a row are kept so columns stay aligned.
                        if (content.StartsWith("\""))
                            content = content.Remove(0, 1);
                        if (content.EndsWith("\""))
                            content = content.Remove(content.Length - 1, 1);
                    }

                    htmlTr.Cells.Add(CreateTableCell(content, rowCounter == 0));
                    cellCounter++;
                }
                if (htmlTr.Cells.Count > 0)
                    htmlTable.Rows.Add(htmlTr);
                rowCounter++;
            }

            using (StringWriter sw = new StringWriter())
            {
                // Renders the table to a string so it can be returned as markup.
                htmlTable.RenderControl(new HtmlTextWriter(sw));
                return sw.ToString();
            }
        }

        /// <summary>
        /// Splits on commas outside quotes. Every quote character toggles the quoted state and is
        /// kept in the cell for the caller to strip. E.g. 1,"a,b",c gives 1, "a,b" and c. An empty
        /// row gives one empty cell.
        /// </summary>
        private static List<string> SplitCsvRow(string row)
        {
            var cells = new List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;
            foreach (var c in row)
            {
                if (c == '"')
                    inQuotes = !inQuotes;
                if (c == ',' && !inQuotes)
                {
                    cells.Add(current.ToString());
                    current.Length = 0;
                }
                else
                    current.Append(c);
            }
            cells.Add(current.ToString());
            return cells;
        }

        /// <summary>
        /// Every cell gets padding. Header cells also get bold white text on a blue background.
        /// </summary>
        private HtmlTableCell CreateTableCell(string content, bool isHeader)
        {
            var tc = new HtmlTableCell();
            tc.Style.Add("padding", "3px 5px 3px 5px");
            if (isHeader)
            {
                tc.Style.Add("font-weight", "bold");
                tc.Style.Add("background-color", "#3bafda");
                tc.Style.Add("color", "#fff");
            }
            // InnerText HTML-encodes the content, so booking data is shown as text, not markup.
            tc.InnerText = content;
            return tc;
        }

        /// <summary>
        /// Creates a user account from the billing details when anonymous users should get one after checkout
        /// </summary>
        public EventPlannerModule.Model.SignUpToEvent.EventBooking CheckCreateUserAccountForAnonUser(EventBooking booking, out string errorMessage)
        {
            // Empty when no account is attempted or creation succeeds. The same booking object is
            // updated and returned.
            errorMessage = "";

            // Runs only when the setting asks for accounts after checkout and the request is not
            // authenticated. Otherwise the booking is returned unchanged.
            if (EventPlannerSettings.AutoCreateAnonUsersAccountAfterCheckout == true && HttpContext.Current.User.Identity.IsAuthenticated == false)

            {
                //We need to create a user and they haven't selected to create a user already
                UserInfo user = new UserInfo();
                user.PortalID = PortalId;
                user.IsSuperUser = false;
                user.FirstName = booking.BillingAddress.FirstName;
                user.LastName = booking.BillingAddress.Surname;
                user.Email = booking.BillingAddress.EmailAddress;
                // The email address doubles as the username, so a second booking by the same
                // anonymous email gets a failed create status.
                user.Username = booking.BillingAddress.EmailAddress;
                user.DisplayName = string.Format("{0} {1}", booking.BillingAddress.FirstName, booking.BillingAddress.Surname);
                user.Profile.PreferredLocale = PortalSettings.DefaultLanguage;
                user.Profile.PreferredTimeZone = PortalSettings.TimeZone;
                user.Profile.FirstName = user.FirstName;
                user.Profile.LastName = user.LastName;
                // Address1 maps to Unit and Address2 to Street, the reverse of
                // ConvertUserToUserAddress.
                user.Profile.Unit = booking.BillingAddress.Address1;
                user.Profile.Street = booking.BillingAddress.Address2;
                user.Profile.City = booking.BillingAddress.City;
                user.Profile.Region = booking.BillingAddress.Region;
                user.Profile.Country = booking.BillingAddress.Country;
                user.Profile.PostalCode = booking.BillingAddress.PostCode;

                user.Profile.Telephone = booking.BillingAddress.Phone;

                UserMembership Membership = new UserMembership(user);
                Membership.Approved = true;
                Membership.CreatedDate = System.DateTime.Now;
                Membership.IsOnLine = false;
                // A generated password is set and the account is approved, so the user can sign in
                // without a confirmation step.
                Membership.Password = UserController.GeneratePassword();
                Membership.Approved = true;                

                user.Membership = Membership;

                UserCreateStatus createStatus = UserController.CreateUser(ref user);
                if (createStatus == UserCreateStatus.Success) //Successfully created
                {
                    // On success a public registration email is sent and the booking is linked to
                    // the new user id. The booking is not saved here.
                    Mail.SendMail(user, MessageType.UserRegistrationPublic, this.PortalSettings);
                    booking.UserId = user.UserID;
                }
                else //Already registered
                {                    
                    // Every non-success status gives this same message, whatever the actual status
                    // was.
                    errorMessage = "Username is currently in use, please change username or login to your existing account.";
                }
            }
            return booking;
        }

        /// <summary>
        /// Makes it easier to apply an overide to format pricing always as the local currency format
        /// </summary>
        public void FormatPriceDropdownlist(DropDownList ddl)
        {
            // Items whose values parse as decimals have their text replaced with a currency string
            // in the settings' LocalFormat. Parsing uses the current culture, and items with
            // non-numeric values keep their text.
            foreach (ListItem li in ddl.Items)
            {
                decimal price;
                if (decimal.TryParse(li.Value, out price))
                    li.Text = price.ToString("C", EventPlannerSettings.LocalFormat);
            }
        }

        /// <summary>
        /// Does the device viewing the calendar report itself as a mobile device
        /// </summary>
        /// <returns></returns>
        public bool IsMobile()
        {
            // Types are resolved by name at runtime. When the provider type cannot be loaded,
            // GetClientCapability returns null and this returns false.
            object clientCapability = GetClientCapability();
            if (clientCapability != null)
            {
                // Once a capability object exists, the interface type and its IsMobile property
                // are assumed to load too.
                var clientCapabilityInterfaceType = Type.GetType("DotNetNuke.Services.ClientCapability.IClientCapability, DotNetNuke");

                var isMobileProperty = clientCapabilityInterfaceType.GetProperty("IsMobile");

                return (bool)isMobileProperty.GetValue(clientCapability, null);
            }

            return false;
        }

        /// <summary>
        /// Does the device viewing the calendar report itself as a tablet
        /// </summary>
        /// <returns></returns>
        public bool IsTablet()
        {
            // Same reflection path as IsMobile, reading IsTablet instead.
            object clientCapability = GetClientCapability();
            if (clientCapability != null)
            {
                var clientCapabilityInterfaceType = Type.GetType("DotNetNuke.Services.ClientCapability.IClientCapability, DotNetNuke");

                var tabletProperty = clientCapabilityInterfaceType.GetProperty("IsTablet");

                return (bool)tabletProperty.GetValue(clientCapability, null);
            }

            return false;
        }

        private object GetClientCapability()
        {
            // Type.GetType returns null when the type is not found, which makes both device checks
            // return false.
            var clientCapabilityType = Type.GetType("DotNetNuke.Services.ClientCapability.ClientCapabilityProvider, DotNetNuke");

            if (clientCapabilityType != null)
            {
                var clientCapabilityPropoerty = clientCapabilityType.GetProperty("CurrentClientCapability");

                // CurrentClientCapability is read as a static property, hence the null target.
                return clientCapabilityPropoerty.GetValue(null, null);
            }

            return null;
        }

        /// <summary>
        /// Helper method to convert a UserInfo object to our internal DTO object
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public UserAddress ConvertUserToUserAddress(UserInfo u)
        {
            // A null user gives an empty address rather than null, so callers can bind it
            // directly.
            if (u == null)
                return new UserAddress();
            // Unit maps to Address1 and Street to Address2, and the title comes from the "Prefix"
            // profile property.
            return new UserAddress
            {
                Address1 = u.Profile.Unit,
                Address2 = u.Profile.Street,
                City = u.Profile.City,
                EmailAddress = u.Email,
                FirstName = u.FirstName,
                Surname = u.LastName,
                Phone = u.Profile.Telephone,
                PostCode = u.Profile.PostalCode,
                Country = u.Profile.Country,
                Region = u.Profile.Region,
                Title = u.Profile.GetPropertyValue("Prefix")
            };
        }
    }
}
