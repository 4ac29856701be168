/*
 * Builds the event planner module's main view. It registers the jQuery scripts and CSS, and on the
 * first request it sets the tooltips, visibility and URLs of the toolbar links from the module
 * settings and the user's roles. On every request it reads the PageId from the query string and
 * passes it through a switch that lists the pages allowed for the current user. Any other request
 * falls back to event details, attraction details or the configured default view. LoadUserControl
 * and ConfigureControl then load that child control into the placeholder, but only if the viewing
 * check passes. ModuleActions adds an edit action to the module menu when settings exist.
 */
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Framework.JavaScriptLibraries;
using DotNetNuke.Security;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Modules.Actions;

namespace EventPlannerModule
{
    /// <summary>
    /// Module view control that works as a router. It picks one child EventControlBase per request
    /// and hosts it in plcCalenderControls, and it exposes module actions through IActionable.
    /// </summary>
    public class ViewEventPlannerModule : EventControlBase, IActionable
    {
        /// <summary>
        /// Shared AJAX helper, given this module instance's TabModuleId and TabId on every load.
        /// </summary>
        protected AjaxCommonMethods AjaxCommonMethods;
        protected HyperLink hypRssFeed;
        protected HyperLink hypCalenderView;
        protected HyperLink hypListView;
        protected HyperLink hypListAttractions;
        protected HyperLink hypMyWishlist;
        protected HyperLink hypViewMyBookings;
        protected HyperLink hypAdmin;
        protected PlaceHolder plcCalenderControls;
        protected Panel pnlLicenseExpired;
        protected Label lblLicenseExpired;
        protected Panel pnlCompleteSettings;
        
        
        /// <summary>
        /// Sets up the links only when IsPostBack is false; on postbacks they keep the values
        /// ASP.NET restores for them. The child control is chosen and loaded on every request,
        /// postbacks included, because a dynamically loaded control must be recreated each time for
        /// its events and view state to work.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Reused for each link built below and finally for the routing decision, so each use
            // assigns a new wrapper before reading it.
            NavigationWrapper navigation = null;
            // These jQuery registrations are needed by the client scripts that the child controls
            // and the date and colour pickers emit.
            JavaScript.RequestRegistration(CommonJs.jQuery);
            JavaScript.RequestRegistration(CommonJs.jQueryUI);
            JavaScript.RequestRegistration(CommonJs.jQueryMigrate);
            CSSTools.AddCss(Page, PortalId, false);
            // Set on every request, before any child control loads, so that AJAX calls made from
            // the child know which module instance and page they belong to.
            AjaxCommonMethods.CalendarModuleTabModuleId = TabModuleId;
            AjaxCommonMethods.CalendarTabId = TabId;

             hypAdmin.ToolTip = Localization.GetString("hypAdmin.ToolTip", LocalResourceFile);
            hypRssFeed.ToolTip = Localization.GetString("hypRssFeed.ToolTip", LocalResourceFile);
            hypViewMyBookings.ToolTip = Localization.GetString("hypViewMyBookings.ToolTip", LocalResourceFile);
            hypMyWishlist.ToolTip = Localization.GetString("hypMyWishlist.ToolTip", LocalResourceFile);
            hypListView.ToolTip = Localization.GetString("hypListView.ToolTip", LocalResourceFile);
            hypCalenderView.ToolTip = Localization.GetString("hypCalenderView.ToolTip", LocalResourceFile);
            hypListAttractions.ToolTip = Localization.GetString("hypListAttractions.ToolTip", LocalResourceFile);

            // Null settings mean the module has not been configured yet. In that case no links are
            // set up, and the "complete settings" panel replaces the calendar area.
            if (!IsPostBack)
            {
                //Check for module upgrade it stops the calender if the settings aren't available
                if (EventPlannerSettings != null)
                {
                    //Must be admin of event planner module, or adding events only of just managing bookings to see this button
                    hypAdmin.Visible = ((IsAdmin || (HasAddEventsOnlyRole() || HasManageAdminRole() || HasManageBookingsRole()) || (HasManageEventsRole())));
                    // Admin link opens the module's edit page. It shows for site admins and for
                    // any of the add-events-only, manage-admin, manage-bookings or manage-events
                    // roles.
                    hypAdmin.NavigateUrl = EditUrl();

                    //RSS Feed
                    hypRssFeed.Visible = EventPlannerSettings.DisplayRssFeed;
                    // The feed URL is relative and always carries the module, portal and tab ids.
                    // Category, location and date-range filters are appended only when they are
                    // present.
                    if (EventPlannerSettings.DisplayRssFeed)
                    {
                            // Example: tabModuleId 5, moduleId 7, portalId 0 and tabid 42 give
                            // "EventRSSFeed.ashx?tabModuleId=5&moduleId=7&portalId=0&tabid=42".
                            string rssFeed = string.Format("EventRSSFeed.ashx?tabModuleId={0}&moduleId={1}&portalId={2}&tabid={3}", TabModuleId, ModuleId, PortalId, TabId);

                        if (CategoryId != null) rssFeed += string.Format("&categoryId={0}", CategoryId.Value);

                        if (LocationId != null) rssFeed += string.Format("&locationId={0}", LocationId.Value);

                            // Reads the date range the page is currently showing from the query
                            // string, so the feed matches the current view.
                            navigation = new NavigationWrapper(Request.QueryString);
                            // A start date is appended only when day, month and year are all
                            // positive. A partial date adds nothing, and the end date follows the
                            // same rule.
                            if (navigation.StartDay > 0 && navigation.StartMonth > 0 && navigation.StartYear > 0)
                            {
                                rssFeed += string.Format("&startDay={0}&startMonth={1}&startYear={2}", navigation.StartDay, navigation.StartMonth, navigation.StartYear);
                            }
                            if (navigation.EndDay > 0 && navigation.EndMonth > 0 && navigation.EndYear > 0)
                            {
                                rssFeed += string.Format("&endDay={0}&endMonth={1}&endYear={2}", navigation.EndDay, navigation.EndMonth, navigation.EndYear);
                            }

                        hypRssFeed.NavigateUrl = rssFeed;
                    }

                    // One setting controls the calendar, list and bookings icons together. The
                    // bookings link may then be hidden further below.
                    hypCalenderView.Visible = hypListView.Visible = hypViewMyBookings.Visible = EventPlannerSettings.DisplayIconsOnSignUpPage;
                    //Countries in Middle East don't want users managing their own bookings. Administrators will manage this
                    if (!EventPlannerSettings.AllowAnonymousUserToRegisterForEvents)
                    {
                        //Must be logged in to see the view bookings control
                        hypViewMyBookings.Visible &= HttpContext.Current.User.Identity.IsAuthenticated;
                    }
                    // The wishlist link needs both the icon setting and the wishlist setting.
                    hypMyWishlist.Visible = EventPlannerSettings.DisplayIconsOnSignUpPage && EventPlannerSettings.AllowUserWishlist;

                    //Wishlist Link                    
                    navigation = new NavigationWrapper
                    {
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        EventId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        Mid = Null.NullInteger,
                        PageId = "MyWishList",
                        TabId = TabId
                    };
                    // Every link URL comes from GetNavigationUrl on a wrapper whose PageId names
                    // the target view. The Null.* values mark fields that are left out.
                    hypMyWishlist.NavigateUrl = navigation.GetNavigationUrl();

                    // Filled by ReadEncryptedCookie when the cookie can be read. Its initial value
                    // is only a placeholder for the out parameter.
                    int bookingId = -1;

                    // Anonymous users are tracked by a per-portal cookie named "BookingId_" plus
                    // the portal id. A readable cookie links to that one booking's details;
                    // otherwise the bookings link is hidden.
                    if (!HttpContext.Current.User.Identity.IsAuthenticated)
                    {
                        //If not logged in check if the user has an encrypted cookie. This is what we use to keep track of bookings for users not logged in 
                        //and don't have a username to track them by since they don't have to enter an email address in when signing up, they can also do it anonymously

                        if (ReadEncryptedCookie("BookingId_" + PortalId.ToString(), "BookingId", out bookingId))
                        {
                            // Points to the details of the single booking stored in the cookie,
                            // not to a booking list.
                            navigation = new NavigationWrapper
                            {
                                BookingId = bookingId,
                                EventEndDate = Null.NullDate,
                                EventStartDate = Null.NullDate,
                                EventId = Null.NullInteger,
                                Mid = Null.NullInteger,
                                PageId = "ViewBookingDetails",
                                TabId = TabId
                            };

                        }
                        else hypViewMyBookings.Visible = false;

                    }
                    else
                    {
                        // Logged-in users get the list of their own bookings.
                        navigation = new NavigationWrapper
                        {
                            BookingId = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventId = Null.NullInteger,
                            EventStartDate = Null.NullDate,
                            Mid = Null.NullInteger,
                            PageId = "ViewBookings",
                            TabId = TabId
                        };
                    }
                    // If the cookie branch failed, navigation still holds the wishlist wrapper, so
                    // the hidden bookings link carries that URL.
                    hypViewMyBookings.NavigateUrl = navigation.GetNavigationUrl();

                    navigation = new NavigationWrapper
                    {
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        EventId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        Mid = Null.NullInteger,
                        PageId = "Calendar",
                        TabId = TabId
                    };
                    hypCalenderView.NavigateUrl = navigation.GetNavigationUrl();

                    //Event List view link
                    navigation = new NavigationWrapper
                    {
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        EventId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        Mid = Null.NullInteger,
                        PageId = "EventListView",
                        TabId = TabId
                    };
                    hypListView.NavigateUrl = navigation.GetNavigationUrl();

                    // The attractions link also needs this module to have at least one attraction,
                    // which costs a data query on each first load.
                    hypListAttractions.Visible = EventPlannerSettings.DisplayIconsOnSignUpPage && Data.Attraction.GetAllAttractions(ModuleId, false).Count > 0;
                    navigation = new NavigationWrapper
                        {
                            BookingId = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventId = Null.NullInteger,
                            EventStartDate = Null.NullDate,
                            Mid = Null.NullInteger,
                            PageId = "ListAttractions",
                            TabId = TabId
                        };
                        hypListAttractions.NavigateUrl = navigation.GetNavigationUrl();

                }
                else
                {
                    // Shown only when settings are missing, on the first load. The routing below
                    // then still loads the Calendar control.
                    pnlCompleteSettings.Visible = true;
                    plcCalenderControls.Visible = false;
                }
            }

            //CATEGORIES AND LOCATIONS
            navigation = new NavigationWrapper(Request.QueryString);
            // Starts false, so any PageId missing from the switch, or an empty PageId, falls
            // through to the default routing below.
            bool allowPageViewing = false;

            //Check the pageid is valid security wise. i.e if EMAIL do they have edit permissions
            if (navigation != null && !string.IsNullOrEmpty(navigation.PageId))
            {

                // Compared in lower case, so the query string value is case-insensitive. Only the
                // values listed here are loaded directly by name.
                switch (navigation.PageId.ToLower())
                {
                    //These pages have anonymous access users don't have to be logged in
                    case "addneweventreview":
                        // Allowed for everyone with no login check, as are the other fixed cases
                        // below.
                        allowPageViewing = true;
                        break;

                    case "signuptoevent":
                        allowPageViewing = true;
                        break;

                    case "calendar":
                    case "calender":
                        allowPageViewing = true;
                        // Normalises the misspelt alias. Example: PageId "Calender" becomes
                        // "calendar", and LoadUserControl then loads "calendar.ascx" or the custom
                        // calendar control.
                        navigation.PageId = "calendar";
                        break;

                    case "mywishlist":
                    case "approveattraction":
                    case "attractiondetails":
                    case "listattractions":
                    case "eventdetails":
                    case "eventlistview":
                        allowPageViewing = true;
                        break;

                    case "viewbookings":

                            // Denied while settings are missing. When anonymous registration is
                            // off, the user must be logged in; when it is on, anyone may view
                            // bookings.
                            if (EventPlannerSettings == null) allowPageViewing = false;
                            else if (!EventPlannerSettings.AllowAnonymousUserToRegisterForEvents)
                            {
                                allowPageViewing = HttpContext.Current.User.Identity.IsAuthenticated;
                            }
                            else allowPageViewing = true;
                        break;


                    // Uses the same rule as viewbookings: missing settings deny, and when
                    // anonymous registration is off the user must be logged in.
                    case "viewbookingdetails":
                            //Admin environment don't allow anonymous users to see their happenings
                            if (EventPlannerSettings == null) allowPageViewing = false;
                            else if (!EventPlannerSettings.AllowAnonymousUserToRegisterForEvents)
                            {
                                allowPageViewing = HttpContext.Current.User.Identity.IsAuthenticated;
                            }
                            else allowPageViewing = true;
                        break;


                }
            }

            //Load the appropriate controls
            if (allowPageViewing)
            {
                // The PageId text is used as the control file name, with its original casing apart
                // from the calendar normalisation.
                LoadUserControl(navigation.PageId);
            }
            else
            {
                // Without settings the calendar is always the fallback, whatever the query string
                // says.
                if (EventPlannerSettings == null) LoadUserControl("Calendar");
                else
                {
                    // A positive EventId in the query string outranks an AttractionId. When
                    // neither is given, the settings' DefaultView enum name becomes the control
                    // name.
                    if (navigation.EventId > 0) //Event
                    {
                        LoadUserControl("EventDetails");
                    }
                    else if (navigation.AttractionId > 0) //Attraction
                    {
                        LoadUserControl("AttractionDetails");
                    }
                    else
                    {
                        LoadUserControl(EventPlannerSettings.DefaultView.ToString());
                    }

                }

            }


        }

        /// <summary>
        /// Returns false when the module has no settings yet, so callers never have to check for
        /// null settings themselves.
        /// </summary>
        protected bool AutoUpdateSearchFilters
        {
            get
            {
                if (EventPlannerSettings != null)
                    return EventPlannerSettings.AutoUpdateSearchFilters;
                else return false;
            }
        }

        /// <summary>
        /// Loads nothing when EventController.ValidToViewCalender fails and shows the
        /// licence-expired panel instead. Otherwise it replaces the placeholder's contents with the
        /// single new control.
        /// </summary>
        private void ConfigureControl(string controlAndPath, string controlName)
        {
            if (EventController.ValidToViewCalender())
            {
                lblLicenseExpired.Visible = false;
                // The loaded .ascx must derive from EventControlBase, or this cast throws.
                var control = (EventControlBase)LoadControl(controlAndPath);
                control.ModuleConfiguration = ModuleConfiguration;
                // Passes the module context on, so the child control works as part of this module
                // instance and can reach this parent.
                control.ParentControl = this;
                // A fixed ID keeps the child's client IDs and view state keys the same across
                // postbacks.
                control.ID = controlName;
                // Cleared first so that only one child view is ever hosted.
                plcCalenderControls.Controls.Clear();
                plcCalenderControls.Controls.Add(control);
            }
            else
            {
                pnlLicenseExpired.Visible = true;
            }
        }

        /// <summary>
        /// Five page names (list view, booking details, bookings, sign-up and calendar) can be
        /// replaced by a custom control path from CustomSettings. Every other name maps directly to
        /// a file under ControlPath. Example: "EventDetails" becomes ControlPath +
        /// "EventDetails.ascx".
        /// </summary>
        private void LoadUserControl(string controlName)
        {
            String controlAndPath = "";

            switch (controlName.ToLower())
            {
                case "eventlistview":
                    controlAndPath = CustomSettings.CustomControlExists(SettingName.EVENTLISTPAGE);
                    break;

                case "viewbookingdetails":
                    controlAndPath = CustomSettings.CustomControlExists(SettingName.VIEWBOOKINGDETAILS);
                    break;

                case "viewbookings":
                    controlAndPath = CustomSettings.CustomControlExists(SettingName.BOOKINGMANAGEMENT);
                    break;

                case "signuptoevent":
                    controlAndPath = CustomSettings.CustomControlExists(SettingName.SIGNUPPAGE);
                    break;

                case "calendar":
                case "calender":
                    controlAndPath = CustomSettings.CustomControlExists(SettingName.CALENDAR);
                    break;

            }
            // A custom control always gets the ID "customControl", whichever page it replaces;
            // built-in controls use their page name as the ID.
            if (!string.IsNullOrEmpty(controlAndPath)) ConfigureControl(controlAndPath, "customControl");
            else ConfigureControl(string.Format("{0}{1}.ascx", ControlPath, controlName), controlName);
        }

        #region Optional Interfaces

        /// <summary>
        /// Gives the module menu one "AddContent.Action" entry that opens EditUrl and needs Edit
        /// access. When settings are missing, the collection is returned empty.
        /// </summary>
        public ModuleActionCollection ModuleActions
        {
            get
            {
                var Actions = new ModuleActionCollection();
                
                    if (EventPlannerSettings != null)
                    {
                        // GetNextActionID gives the entry an id that is unique within this
                        // module's actions.
                        Actions.Add(GetNextActionID(),
                            Localization.GetString("AddContent.Action", LocalResourceFile),
                            "AddContent.Action", "", "", EditUrl(), false, SecurityAccessLevel.Edit,
                            true, false);
                    }
                    
                return Actions;
            }
        }
        #endregion

    }
}
