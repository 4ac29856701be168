/*
 * Renders a widget of events taken from a linked events-calendar module, either as a paged list, a
 * calendar or a filterable list. Page_Load registers CSS and scripts, checks the widget settings,
 * fills the category and location dropdowns on first load and then calls LoadEvents on every
 * request. LoadEvents parses a layout template against an ExpandoObject holding one page of events
 * and hands tokens back to ProcessToken. ProcessToken renders each event with a second template
 * through ViewEventDetails. GetEventsToDisplay caches the filtered, sorted list in a field, so the
 * dropdown selections must already be in place before its first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL.EventWidget;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using System.Web;
using EventPlannerModule.BLL.TemplateEngine;
using DotNetNuke.Security.Permissions;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Text;
using EventPlannerModule.BLL;
using EventPlannerModule.Extensions;

namespace EventPlannerModule
{
    public partial class EventWidgetControl : PortalModuleBase
    {
        /// <summary>
        /// Null until GetEventsToDisplay first runs; after that every caller in the same request
        /// gets this list. Because Page_Load has already filled it, the LoadEvents call from
        /// ddlLocation_SelectedIndexChanged reuses it rather than querying again.
        /// </summary>
        IList<Model.Event> eventsToDisplay = null;

        /// <summary>
        /// Runs on every request, postbacks included, so the events are rebuilt each time.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CSSTools.AddCss(Page, PortalId, false);
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery");
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery-UI");
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration("jQuery-Migrate");
            JsLoader.AddJavascriptFile(Page, "slick.min.js");
            JsLoader.AddJavascriptFile(Page, "fullcalendar.js");

            // only applies if there are valid settings. Static elements contained within the control always use Bootstrap 
            if (EventWidget != null && EventWidget.HasValidEventPlannerSettings && EventWidget.EventPlannerSettings.EnableResponsiveLayout)
            {
                // nothing needs to be done here. Bootstrap will take care of this on the client browser
            }
            else
            {
                // Reached when the widget is missing, its settings are invalid or responsive
                // layout is off.
                pnlWidgetBoundary.Attributes.Add("class", "epmNoBootstrap");
            }


            // Cleared first so that the visibility check at the end counts only messages added
            // during this request.
            pnlErrorMessage.Controls.Clear();

            #region Validation
            // check for valid configuration
            if (EventWidget == null)
            {
                // the control is not configured yet
                pnlNoEvents.Visible = pnlFilter.Visible = false;
                // The filter and no-events panels are hidden because there is nothing to filter or
                // show.
                pnlErrorMessage.Controls.Add(new Label { Text = Localization.GetString("lblNoSettings", LocalResourceFile) });
            }
            else if (!EventWidget.HasValidEventPlannerSettings)
            {
                // the control is not properly configured
                pnlErrorMessage.Controls.Add(new Label { Text = Localization.GetString("lblInvalidSettings", LocalResourceFile) });
            }
            #endregion
            else
            {
                // .Value throws if the widget has no calendar tab module id, so valid settings are
                // expected to include one.
                AjaxCommonMethods.CalendarModuleTabModuleId = EventWidget.TabModuleIdOfEventsCalendar.Value;
                AjaxCommonMethods.CalendarTabId = EventWidget.PageIdOfEventsCalendar;
                // On the calendar's own page the widget hides this helper control.
                if (TabId == EventWidget.PageIdOfEventsCalendar)
                    AjaxCommonMethods.Visible = false; // hide AjaxCommonMethods
                #region First load
                // Dropdown items are built only on first load. On postbacks, view state restores
                // them along with the user's selection.
                if (!IsPostBack)
                {
                    ddlCategory.Items.Clear();
                    ddlLocation.Items.Clear();

                    // In standard and calendar display the dropdowns stay empty after the Clear
                    // calls above, so their SelectedIndex is -1 and GetEventsToDisplay applies no
                    // filter.
                    if (EventWidget.UseStandardDisplay || EventWidget.UseCalendarDisplay)
                        // clear the filters from view
                        pnlFilter.Controls.Clear();
                    else
                    {
                        // load category dropdown
                        ddlCategory.DataTextField = "CategoryPathName";
                        ddlCategory.DataValueField = "CategoryId";
                        ddlCategory.DataSource = Model.EventCategory.GetAllModuleCategories(EventWidget.ModuleIdOfEventsCalendar.Value, false,true, true);
                        ddlCategory.DataBind();

                        // load location dropdown
                        ddlLocation.DataTextField = "LocationPathName";
                        ddlLocation.DataValueField = "LocationId";
                        ddlLocation.DataSource = Model.EventLocation.GetAllLocations(EventWidget.ModuleIdOfEventsCalendar.Value, false, true);
                        ddlLocation.DataBind();

                        // A prompt item is inserted at index 0, so only SelectedIndex > 0 means a
                        // real location and the prompt is never parsed as an id.
                        if (ddlLocation.Items.Count > 0)
                        {
                            ddlLocation.Visible = true;
                            ddlLocation.Items.Insert(0, Localization.GetString("lblSelectLocation", LocalResourceFile));
                        }
                        if (ddlCategory.Items.Count > 0)
                        {
                            ddlCategory.Visible = true;
                            ddlCategory.Items.Insert(0, Localization.GetString("lblSelectCategory", LocalResourceFile));
                        }
                    }
                }
                #endregion

                // Runs for both first loads and postbacks, whichever panels are visible.
                LoadEvents();
            }

            // The error panel shows only when one of the validation branches added a label.
            pnlErrorMessage.Visible = pnlErrorMessage.Controls.Count > 0;
        }

        /// <summary>
        /// Gets the widget's events for this portal, then narrows them by the selected category and
        /// location, then sorts them, and caches the result for the rest of the request.
        /// </summary>
        IList<Model.Event> GetEventsToDisplay()
        {
            if (eventsToDisplay == null)
            {
                eventsToDisplay = EventWidget.GetEventsToDisplay(PortalId);

                // filter by category
                if (ddlCategory.SelectedIndex > 0)
                {
                    // The selected value is the CategoryId bound above. It is parsed inside the
                    // lambda, so it is parsed once per event.
                    eventsToDisplay = eventsToDisplay.Where(x => x.EventIsAssignedToCategory(int.Parse(ddlCategory.SelectedItem.Value))).ToList();
                }

                // filter by location
                if (ddlLocation.SelectedIndex > 0)
                {
                    eventsToDisplay = eventsToDisplay.Where(x => x.EventIsAssignedToLocation(int.Parse(ddlLocation.SelectedItem.Value))).ToList();
                }

                // apply sort order
                switch (EventWidget.SortOrderName)
                {
                    case EventSortOrder.Start_Date_Soonest_Latest:
                        eventsToDisplay = eventsToDisplay.OrderBy(x => x.EventStartDate).ToList();
                        break;
                    case EventSortOrder.Start_Date_Latest_Soonest:
                        eventsToDisplay = eventsToDisplay.OrderByDescending(x => x.EventStartDate).ToList();
                        break;
                    case EventSortOrder.Event_Name_A_Z:
                        eventsToDisplay = eventsToDisplay.OrderBy(x => x.EventName).ToList();
                        break;
                    case EventSortOrder.Event_Name_Z_A:
                        eventsToDisplay = eventsToDisplay.OrderByDescending(x => x.EventName).ToList();
                        break;
                    case EventSortOrder.Average_Rating_Best_Worst:
                        // Best first means highest AverageRating first, so this sort is
                        // descending.
                        eventsToDisplay = eventsToDisplay.OrderByDescending(x => x.AverageRating).ToList();
                        break;
                    case EventSortOrder.Average_Rating_Worst_Best:
                        eventsToDisplay = eventsToDisplay.OrderBy(x => x.AverageRating).ToList();
                        break;
                }
            }
            return eventsToDisplay;
        }

        void LoadEvents()
        {
            var sb = new StringBuilder();

            // get the event display template specified by the EventWidget class
            var template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventWidget.Template, true);
            // If no template is found, nothing is added and phEventDetails is not cleared.
            if (template != null)
            {
                // Pages are zero-based. A missing page parameter, or one that fails to parse,
                // leaves 0 because TryParse sets the out value to 0 on failure.
                int currentPage = 0;
                if (!string.IsNullOrEmpty(Request["page"]))
                {
                    int.TryParse(Request["page"], out currentPage);
                }

                var pageSize = EventWidget.PageSize;
                // Only standard display is paged. Other displays get a page size large enough to
                // take every event.
                if (EventWidget.UseStandardDisplay == false)
                    pageSize = 99999; // don't use paging. Show all events as a non-live event currently displays all events even if they are not in the pageSize range 

                #region Create the data-bound object that will be passed to the ParseTemplate method
                dynamic dataBoundObject = new System.Dynamic.ExpandoObject();
                // Worked example: page=2 with PageSize 10 skips 20 events and takes events 21 to
                // 30.
                dataBoundObject.Events = GetEventsToDisplay().Skip(currentPage * pageSize).Take(pageSize).ToList(); // add paged-events list
                // The total is counted over the full filtered list, not the page, so the template
                // can work out the page count. This second call reads the cached list.
                dataBoundObject.TotalItems = GetEventsToDisplay().Count(); // total number of items
                dataBoundObject.CurrentPage = currentPage; // add the page number
                dataBoundObject.PageSize = pageSize;
                #endregion

                // clear existing virtual items
                phEventDetails.Controls.Clear();
                // ParseTemplate calls ProcessToken for each token in the layout, passing the
                // ExpandoObject as data.
                phEventDetails.Controls.Add(TemplateController.ParseTemplate<System.Dynamic.ExpandoObject>(template, this, new ProcessTokenDelegate(ProcessToken), (System.Dynamic.ExpandoObject)dataBoundObject));
            }

        }

        /// <summary>
        /// Calls GetEventWidgetByTabModuleId on every access. It returns null when the module has
        /// no widget configured.
        /// </summary>
        EventPlannerModule.BLL.EventWidget.EventWidget EventWidget
        {
            get
            {
                return BLL.EventWidget.EventWidget.GetEventWidgetByTabModuleId(TabModuleId);
            }
        }

        /// <summary>
        /// Tokens are matched case-insensitively through ToUpper. Any unknown token returns its own
        /// name unchanged.
        /// </summary>
        string ProcessToken(string tokenName, dynamic data)
        {
            switch (tokenName.ToUpper())
            {
                case "CALENDARHTTPHANDLERURL":
                    phEventDetails.Visible = true;
                    pnlNoEvents.Visible = false;
                    // HttpHandlerPath already holds a query string with alias, so the extra
                    // parameters are appended with &.
                    string handlerPath = string.Format("{0}&moduleId={1}&portalId={2}&action=get_events_by_date&tabModuleId={3}&tabId={4}",
                        this.HttpHandlerPath,
                        EventWidget.ModuleIdOfEventsCalendar.Value,
                        this.PortalId,
                        EventWidget.TabModuleIdOfEventsCalendar.Value,
                        EventWidget.PageIdOfEventsCalendar);
                    return handlerPath;
                case "LOCATIONID":
                    // -1 signals to the template that no location is set.
                    if (EventWidget.LocationId > 0)
                    {
                        return EventWidget.LocationId.ToString();
                    }
                    return "-1";
                case "CATEGORYID":
                    // Only the first configured category is passed. -1 means there are none.
                    if (EventWidget.CategoryIds.Count() > 0)
                    {
                        return EventWidget.CategoryIds.First().ToString();
                    }
                    return "-1";
                case "EVENTDETAILS":
                    var sb = new StringBuilder();


                    // get template 
                    IList<Model.Event> events = data.Events;

                    // The panels follow the events of the current page only, so an empty page
                    // shows the no-events message even when TotalItems is above zero.
                    if (events.Count() == 0)
                    {
                        // show no events message
                        pnlNoEvents.Visible = true;
                        phEventDetails.Visible = false;
                    }
                    else
                    {
                        // show events
                        phEventDetails.Visible = true;
                        pnlNoEvents.Visible = false;
                    }

                    foreach (var evt in events)
                    {
                        // get the event template specified from the calendar
                        var eventTemplate = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventWidget.EventDetailsTemplate, true);
                        if (eventTemplate != null)
                        {
                            // The invariant culture's ToString is empty, so in that case en-US is
                            // used instead.
                            string culture = "en-US";
                            if (!string.IsNullOrEmpty(System.Threading.Thread.CurrentThread.CurrentCulture.ToString()))
                                culture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
                            // apply a subset of token-replacement methods from the calendar control
                            var vcc = new BLL.Ajax.Actions.ViewEventDetails()
                            {
                                CurrentCulture = new System.Globalization.CultureInfo(culture),
                                EndDate = evt.EventEndDate, // for recurring events, this is the date of the specific recurring event
                                Request = HttpContext.Current.Request,
                                StartDate = evt.EventStartDate, // for recurring events, this is the date of the specific recurring event
                                TabId = EventWidget.PageIdOfEventsCalendar,
                                TabModuleId = EventWidget.TabModuleIdOfEventsCalendar.Value
                            };
                            // Each event is parsed with the ViewEventDetails token handler,
                            // rendered to HTML and appended, so the whole token becomes one
                            // concatenated string.
                            sb.Append(TemplateController.ParseTemplate<Model.Event>(eventTemplate, this, vcc.ProcessToken, evt).RenderToHtmlString());
                        }
                    }

                    return sb.ToString();
            }
            return tokenName;
        }

        public string HttpHandlerPath
        {
            get
            {
                // Builds the handler URL from the control's own folder, passing the url-decoded
                // portal alias.
                return string.Format("{0}EventPlannerHandler.ashx?alias={1}", ControlPath, Server.UrlDecode(PortalAlias.HTTPAlias));
            }
        }

        /// <summary>
        /// Re-renders the events after a location change. The filter itself was already applied
        /// during Page_Load from the posted selection.
        /// </summary>
        protected void ddlLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEvents();
        }
    }
}
