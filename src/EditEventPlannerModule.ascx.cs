/*
 * Hosts the module's admin area, choosing one child control to show on each request and filling
 * the admin menu around it. Page_Load sends the user back to the tab when the module has no
 * settings. Otherwise it registers scripts and styles, and on the first request only it sets menu
 * visibility and links through SetMenuSecurity. It then reads a page id from the query string,
 * checks the role that page needs, and may swap in a custom control whose path is stored in the
 * module's settings. Every child, built-in or custom, goes through ConfigureControl; users with no
 * allowed page get a role-based default screen or are redirected to the calendar.
 */
using System;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Framework;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    /// <summary>
    /// Every child control this class hosts must also derive from EventControlBase, because
    /// ConfigureControl casts the loaded control to it.
    /// </summary>
    public class EditEventPlannerModule : EventControlBase
    {
        #region Controls

        /// <summary>
        /// Breadcrumb row, hidden unless ConfigureControl finds a non-empty BreadCrumb on the
        /// hosted child; hypBreadCrumbBase then links back to the module's edit page and
        /// lblCurrentLocation shows the text.
        /// </summary>
        protected Panel pnlCurrentLocation;
        protected HyperLink hypBreadCrumbBase;
        protected Label lblCurrentLocation;
        /// <summary>
        /// The menu groups from here on are shown or hidden per role in SetMenuSecurity;
        /// administrators keep whatever visibility the markup gives them.
        /// </summary>
        protected HtmlGenericControl pnlAdminOption;
        protected HyperLink hypLicense;
        protected HyperLink hypPayment;
        protected HyperLink hypTaxAdmin;
        protected HyperLink hypTemplateAdmin;
        protected HyperLink hypBackupRestore;
        protected HtmlGenericControl pnlEventOptions;
        protected HyperLink lnkAddNewEvent;
        protected HyperLink lnkViewAllEvents;
        /// <summary>
        /// The li* items sit inside pnlEventOptions and are hidden one by one for add-events-only
        /// users, so the add-event link in the same panel stays visible.
        /// </summary>
        protected HtmlGenericControl liGlobalSignUpQuestions;
        protected HyperLink lnkGlobalEventSignUpQuestions;
        protected HtmlGenericControl liSignUpQuestionsTemplate;
        protected HyperLink hypSignUpQuestionTemplates;
        protected HtmlGenericControl liCustomAttributes;
        protected HyperLink hypEventCustomAttributes;
        protected HtmlGenericControl liCustomEntities;
        protected HyperLink hypEventEntities;
        protected HtmlGenericControl liCsvImport;
        protected HyperLink lnkImportEvents;
        protected HtmlGenericControl pnlCategory;
        protected HyperLink lnkAddNewCategory;
        protected HyperLink lnkListCategory;
        protected HtmlGenericControl pnlLocation;
        protected HyperLink lnkAddNewLocation;
        protected HyperLink lnkListLocations;
        protected HtmlGenericControl pnlAttractions;
        protected HyperLink lnkAddAttraction;
        protected HyperLink lnkListAttractions;
        protected HtmlGenericControl pnlBookings;
        protected HyperLink hypViewAllBookings;
        protected HyperLink hypViewWaitList;
        protected HyperLink hypAdminViewBookings;
        protected HyperLink hypExportAttendees;
        protected HyperLink hypQuickAdd;
        protected HyperLink hypBulkUserRegistration;
        protected HyperLink hypBookingStates;
        protected HyperLink hypCouponAdmin;
        protected HyperLink hypUserCertificates;
        protected HyperLink lnkListReviews;
        protected HyperLink hypPurchase;
        protected HyperLink hypUserGuide;
        protected HyperLink hypReturn;
        /// <summary>
        /// Holds the single child control for the current screen; ConfigureControl clears it before
        /// each add.
        /// </summary>
        protected PlaceHolder plcEventControls;

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each request ends in one of three ways: a child control is loaded into plcEventControls,
        /// the user is redirected, or, when settings are missing, the user is sent back to the tab
        /// before anything else runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //the module's settings must be saved first: the view says so
            if (EventPlannerSettings == null) { Response.Redirect(DotNetNuke.Common.Globals.NavigateURL(TabId)); return; }
            // The menu script is registered on every request, postbacks included, and so are the
            // styles and script libraries below.
            JsLoader.AddJavascriptFile(Page, "jquery.dmenu.js");

            // Menu visibility and links are set only on the first request; on postbacks the
            // controls keep those values through view state.
            if (!IsPostBack)
            {
                SetMenuSecurity();
            }

            hypReturn.NavigateUrl = DotNetNuke.Common.Globals.NavigateURL(TabId);

            //add in the themes
            CSSTools.AddCss(Page, PortalId, true);

            //Load useful scripts to the admin page that are used for selecting multiple users, equally, for 
            //choosing products from a list and adding them to the bundle
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery");
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery-UI");
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery-Migrate");

            // NavigationWrapper parses the query string, and its PageId names the requested admin
            // screen.
            var wrapper = new NavigationWrapper(Request.QueryString);

            // Starts false, so a missing page id, or one not listed in the switch, falls through
            // to the role-based fallback below.
            bool allowed = false;
            if (wrapper != null && !string.IsNullOrEmpty(wrapper.PageId))
            {
                // Matching uses the lower-cased id, so "AdminListEvents" and "adminlistevents"
                // reach the same case.
                switch (wrapper.PageId.ToLower())
                {
                    // Category, location, attraction-list and import screens need the
                    // manage-events role alone; add-events-only users are refused.
                    case "adminlistattractions":
                    case "adminlistlocations":
                    case "listcategoryadmin":
                    case "addcategoryadmin":
                    case "importeventsadmin":
                    case "addeditlocation":
                        allowed = HasManageEventsRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            // Within this group, only the location editor can be replaced by a
                            // custom control.
                            if (wrapper.PageId.ToLower() == "addeditlocation")
                            {
                                // A null or empty result means no override. A non-empty path
                                // replaces the built-in screen, and the return skips both
                                // LoadUserControl and the fallback.
                                var customControl = CustomSettings.CustomControlExists(BLL.SettingName.ADDEDITLOCATION);
                                if (!string.IsNullOrEmpty(customControl))
                                {
                                    ConfigureControl(customControl, "customControl");
                                    return;
                                }
                            }
                        }
                        break;
                    // These screens are also open to users who may only add events.
                    case "admincustomevententities":
                    case "admincustomentityvalues":
                    case "adminmanagesignupquestionstemplates":
                    case "admincustomeventattributes":
                    case "eventsignupquestionsadmin":
                    case "addnewsignupquestion":
                    case "sendnotifications":
                    case "relatedeventsadmin":
                    case "digitaldownloadsadmin":
                    case "adminaddattraction":
                        allowed = HasManageEventsRole() || HasAddEventsOnlyRole();
                        break;
                    // The event list honours the EVENTSMANAGEMENT override, the same one the
                    // fallback checks, so a custom list replaces both routes to it.
                    case "adminlistevents":
                        allowed = HasManageEventsRole() || HasAddEventsOnlyRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            var customControl = CustomSettings.CustomControlExists(BLL.SettingName.EVENTSMANAGEMENT);
                            if (!string.IsNullOrEmpty(customControl))
                            {
                                ConfigureControl(customControl, "customControl");
                                return;
                            }
                        }
                       
                        break;
                    // The event editor is swapped for the control stored under ADDEDITEVENT when
                    // one is set.
                    case "addeditevent":
                        allowed = HasManageEventsRole() || HasAddEventsOnlyRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            var customControl = CustomSettings.CustomControlExists(BLL.SettingName.ADDEDITEVENT);
                            if (!string.IsNullOrEmpty(customControl))
                            {
                                ConfigureControl(customControl, "customControl");
                                return;
                            }
                        }
                       
                        break;
                    // Booking screens depend on the manage-bookings role only.
                    case "adminbulkregistration":
                    case "reviewadmin":
                    case "couponsadmin":
                    case "adminusercertificates":
                    case "adminquickadd":
                    case "adminviewwaitlistbookings":
                    case "adminviewbookings":
                    case "bookingstatsadmin":
                        allowed = HasManageBookingsRole();
                        break;
                    // The attendee export screen is replaced by the control set under
                    // CUSTOMONLINECHECKIN when one exists.
                    case "exportattendeesadmin":
                        allowed = HasManageBookingsRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            var customControl = CustomSettings.CustomControlExists(BLL.SettingName.CUSTOMONLINECHECKIN);
                            if (!string.IsNullOrEmpty(customControl))
                            {
                                ConfigureControl(customControl, "customControl");
                                return;
                            }
                        }
                        break;
                    // The bookings list uses the BOOKINGMANAGEMENT override, which the bookings
                    // fallback below also checks.
                    case "viewbookings":
                        allowed = HasManageBookingsRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            var customControl = CustomSettings.CustomControlExists(BLL.SettingName.BOOKINGMANAGEMENT);
                            if (!string.IsNullOrEmpty(customControl))
                            {
                                ConfigureControl(customControl, "customControl");
                                return;
                            }
                        }
                       
                        break;
                    // Booking details follow the same pattern, with the VIEWBOOKINGDETAILS
                    // override.
                    case "viewbookingdetails":
                        allowed = HasManageBookingsRole();
                        //check if this has been overridden
                        if (allowed)
                        {
                            var customControl = CustomSettings.CustomControlExists(BLL.SettingName.VIEWBOOKINGDETAILS);
                            if (!string.IsNullOrEmpty(customControl))
                            {
                                ConfigureControl(customControl, "customControl");
                                return;
                            }
                        }
                        break;

                    // Licence, payment, tax, template and backup screens need the admin-management
                    // role.
                    case "licenseadmin":
                    case "paymentadmin":
                    case "taxvatadmin":
                    case "templatesadmin":
                    case "adminbackuprestore":
                        allowed = HasManageAdminRole();
                        break;

                }
            }

            //show the control or redirect the user if they dtry to access something that they shouldn't
            if (allowed)
                LoadUserControl(wrapper.PageId);
            else
            {
                // The fallback picks the first default the user qualifies for, in this order:
                // event list, bookings list, licence page, then a redirect to the calendar. For
                // example, a user whose only role is manage-bookings and who asks for
                // "licenseadmin" fails the check above, skips this branch and gets ViewBookings.
                if ((IsAdmin || HasManageEventsRole()) || HasAddEventsOnlyRole())
                {
                    //check if this has been overridden
                    var customControl = CustomSettings.CustomControlExists(BLL.SettingName.EVENTSMANAGEMENT);
                    if (!string.IsNullOrEmpty(customControl))
                    {
                        ConfigureControl(customControl, "customControl");
                        return;
                    }

                    // The control is loaded by name, which gives the path
                    // <ControlPath>AdminListEvents.ascx.
                    LoadUserControl("AdminListEvents");
                }
                else
                {
                    if (HasManageBookingsRole())
                    {
                        //check if this has been overridden
                        var customControl = CustomSettings.CustomControlExists(BLL.SettingName.BOOKINGMANAGEMENT);
                        if (!string.IsNullOrEmpty(customControl))
                        {
                            ConfigureControl(customControl, "customControl");
                            return;
                        }

                        LoadUserControl("ViewBookings");
                    }
                    else
                    {
                        // The licence page is the default only for users who hold neither an
                        // events role nor the bookings role.
                        if (HasManageAdminRole())
                            LoadUserControl("LicenseAdmin");
                        else
                        {
                            // Null.NullInteger and Null.NullDate mark the event, module, booking
                            // and date parameters as unset. Unlike CreateHyperLink, this leaves
                            // Mid unset and calls GetNavigationUrl with no "Edit" argument.
                            var navWrapper = new NavigationWrapper()
                            {
                                TabId = TabId,
                                PageId = "Calendar",
                                EventId = Null.NullInteger,
                                Mid = Null.NullInteger,
                                BookingId = Null.NullInteger,
                                EventEndDate = Null.NullDate,
                                EventStartDate = Null.NullDate,
                            };

                            // Users who hold none of the roles are sent to the calendar screen.
                            Response.Redirect(navWrapper.GetNavigationUrl());
                        }
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Administrators skip the role checks and see every group as laid out in the markup. For
        /// other users, each group follows its role. The links are filled in for everyone, whether
        /// or not their group is visible.
        /// </summary>
        private void SetMenuSecurity()
        {

            if (!IsAdmin)
            {
                pnlBookings.Visible = HasManageBookingsRole();
                pnlAdminOption.Visible = HasManageAdminRole();
                pnlEventOptions.Visible = HasManageEventsRole() || HasAddEventsOnlyRole();
                // A single chained assignment makes attractions, categories and locations all
                // follow the manage-events role.
                pnlAttractions.Visible = pnlCategory.Visible = pnlLocation.Visible = HasManageEventsRole();
                // An add-events-only user without manage-events keeps the event links but loses
                // the five li items. pnlCategory and pnlLocation stay hidden, and pnlAttractions
                // is shown again.
                if (this.HasAddEventsOnlyRole())
                {
                    //don't hide the add new event which is within here
                    liCsvImport.Visible = liCustomAttributes.Visible = liCustomEntities.Visible = liGlobalSignUpQuestions.Visible = liSignUpQuestionsTemplate.Visible = false;
                    //they add attractions of their own, which are moderated as their events are
                    pnlAttractions.Visible = true;
                    // The chained assignment above may have hidden pnlAttractions. It is now
                    // forced visible with its list link hidden, so only the add-attraction link
                    // remains.
                    lnkListAttractions.Visible = false;
                }
            }

            // Each NavigateUrl is an edit-mode link to this module that carries the target page
            // id, which Page_Load matches against its switch regardless of case.
            hypSignUpQuestionTemplates.NavigateUrl = CreateHyperLink("AdminManageSignUpQuestionsTemplates");
            hypBackupRestore.NavigateUrl = CreateHyperLink("AdminBackupRestore");
            hypEventEntities.NavigateUrl = CreateHyperLink("AdminCustomEventEntities");
            hypEventCustomAttributes.NavigateUrl = CreateHyperLink("AdminCustomEventAttributes");
            // The global sign-up questions link is the only link that passes a sign-up question
            // mode, set to 1.
            lnkGlobalEventSignUpQuestions.NavigateUrl = CreateHyperLink("EventSignUpQuestionsAdmin", 1);
            hypBookingStates.NavigateUrl = CreateHyperLink("BookingStatsAdmin");
            hypExportAttendees.NavigateUrl = CreateHyperLink("ExportAttendeesAdmin");
            hypQuickAdd.NavigateUrl = CreateHyperLink("AdminQuickAdd");
            hypViewAllBookings.NavigateUrl = CreateHyperLink("ViewBookings");
            hypViewWaitList.NavigateUrl = CreateHyperLink("AdminViewWaitListBookings");
            hypAdminViewBookings.NavigateUrl = CreateHyperLink("AdminViewBookings");
            hypCouponAdmin.NavigateUrl = CreateHyperLink("CouponsAdmin");
            hypLicense.NavigateUrl = CreateHyperLink("LicenseAdmin");
            hypPayment.NavigateUrl = CreateHyperLink("PaymentAdmin");
            hypTaxAdmin.NavigateUrl = CreateHyperLink("TaxVatAdmin");
            hypTemplateAdmin.NavigateUrl = CreateHyperLink("TemplatesAdmin");
            lnkAddAttraction.NavigateUrl = CreateHyperLink("AdminAddAttraction");
            lnkAddNewCategory.NavigateUrl = CreateHyperLink("AddCategoryAdmin");
            lnkAddNewEvent.NavigateUrl = CreateHyperLink("AddEditEvent");
            lnkAddNewLocation.NavigateUrl = CreateHyperLink("AddEditLocation");
            hypBulkUserRegistration.NavigateUrl = CreateHyperLink("AdminBulkRegistration");
            lnkImportEvents.NavigateUrl = CreateHyperLink("ImportEventsAdmin");
            lnkListAttractions.NavigateUrl = CreateHyperLink("AdminListAttractions");
            lnkListCategory.NavigateUrl = CreateHyperLink("ListCategoryAdmin");
            lnkListLocations.NavigateUrl = CreateHyperLink("AdminListLocations");
            lnkListReviews.NavigateUrl = CreateHyperLink("ReviewAdmin");
            lnkViewAllEvents.NavigateUrl = CreateHyperLink("AdminListEvents");
            hypUserCertificates.NavigateUrl = CreateHyperLink("AdminUserCertificates");
        }

        /// <summary>
        /// Simple helper method to create some hyperlinks (Href)
        /// </summary>
        /// <param name="pageId"></param>
        /// <param name="signUpQuestionMode"></param>
        /// <returns></returns>
        private string CreateHyperLink(string pageId, int? signUpQuestionMode = null)
        {
            // Points at this module instance (Mid = ModuleId) on the current tab, with the event,
            // booking and date parameters set to the Null markers.
            var link = new NavigationWrapper()
            {

                PageId = pageId,
                EventId = Null.NullInteger,
                TabId = TabId,
                Mid = ModuleId,
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
            };

            //condition to allow for limited question regions
            if (signUpQuestionMode != null)
                link.SignUpQuestionMode = signUpQuestionMode.Value;

            return link.GetNavigationUrl("Edit");
        }
        /// <summary>
        /// This is the single entry point for hosting a child. It serves both built-in screens,
        /// through LoadUserControl, and custom controls whose path comes from settings. The loaded
        /// control must derive from EventControlBase, or the cast throws.
        /// </summary>
        private void ConfigureControl(string controlAndPath, string controlName)
        {
            var ctl = (EventControlBase)LoadControl(controlAndPath);
            // The module configuration and the parent reference are set before the child joins the
            // control tree, so they are already in place when its lifecycle events run.
            ctl.ModuleConfiguration = ModuleConfiguration;
            ctl.ParentControl = this;
            // The ID is "customControl" for overrides and the page id for built-in screens.
            ctl.ID = controlName;
            // Clearing first keeps exactly one child in the placeholder.
            plcEventControls.Controls.Clear();
            plcEventControls.Controls.Add(ctl);

            // The breadcrumb row appears only when the child exposes a non-empty BreadCrumb; its
            // base link goes to the module's edit page.
            if (!string.IsNullOrEmpty(ctl.BreadCrumb))
            {
                hypBreadCrumbBase.NavigateUrl = EditUrl();
                pnlCurrentLocation.Visible = true;
                lblCurrentLocation.Text = ctl.BreadCrumb;
            }
        }

        /// <summary>
        /// Builds the .ascx path from ControlPath and the page id exactly as given, keeping its
        /// casing. For example, "AddEditEvent" becomes &lt;ControlPath&gt;AddEditEvent.ascx and is
        /// hosted with ID "AddEditEvent".
        /// </summary>
        private void LoadUserControl(string controlName)
        {
            //Load The user Control and Add to Place Holder
            var useControl = string.Format("{0}{1}.ascx", ControlPath, controlName);
            ConfigureControl(useControl, controlName);
        }

        #endregion
    }
}
