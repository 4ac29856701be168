/*
 * Builds and saves the settings form for an event widget bound to one tab module. LoadSettings
 * fills the lists, checklists and text boxes on the first request only, from enum values, portal
 * pages and layout templates on disk. Once the widget is linked to a valid events calendar, it
 * also loads that calendar's categories, locations, custom entities and upcoming events, then
 * selects the stored values. Binding the custom entity repeater calls
 * rpCustomEntities_ItemDataBound, which ticks the stored entity values. UpdateSettings reads the
 * controls back into a fresh EventWidget and saves it, so the item texts and values written by
 * LoadSettings are the formats UpdateSettings parses.
 */
namespace EventPlannerModule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using System.Web.UI.WebControls.WebParts;

    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Entities.Tabs;
    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Services.Localization;
    using DotNetNuke.Framework.JavaScriptLibraries;

    using EventPlannerModule.BLL;
    using EventPlannerModule.BLL.EventWidget;
    using EventPlannerModule.BLL.TemplateEngine;
    using EventPlannerModule.Data;

    public partial class EventWidgetControlSettings : ModuleSettingsBase
    {
        /// <summary>
        /// Cached widget record for this tab module, filled on the first read of WidgetSettings and
        /// reused by LoadSettings and the repeater item handler within the same request.
        /// </summary>
        private EventWidget widgetSettings;

        /// <summary>
        /// Lazy loader: the lookup runs once per request, but if it returns null the field stays
        /// null and every later read queries again.
        /// </summary>
        private EventWidget WidgetSettings
        {
            get
            {
                if(this.widgetSettings == null)
                    this.widgetSettings = EventWidget.GetEventWidgetByTabModuleId(this.TabModuleId);

                return this.widgetSettings;
            }
        }

        #region Event Handlers

        /// <summary>
        /// Runs on every request, postbacks included, so jQuery, jQuery UI, jQuery Migrate and the
        /// module stylesheet are requested each time the page renders.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            JavaScript.RequestRegistration(CommonJs.jQuery);
            JavaScript.RequestRegistration(CommonJs.jQueryUI);
            JavaScript.RequestRegistration(CommonJs.jQueryMigrate);
            CSSTools.AddCss(Page, this.PortalId, false);
        }

        public override void LoadSettings()
        {
            // Filling only on the first request lets postbacks keep the user's edits, which
            // UpdateSettings then reads; refilling here would reset them to the stored values.
            if (!Page.IsPostBack)
            {
                // Clearing first keeps the lists from gaining duplicate items if LoadSettings runs
                // more than once on the same control.
                ddlEventsToShow.Items.Clear();
                ddlEventsPage.Items.Clear();
                ddlWidgetTemplate.Items.Clear();
                ddlEventDetailsTemplate.Items.Clear();
                ddlEvents.Items.Clear();
                ddlLocation.Items.Clear();

                ddlEventsToShow.Items.Add(EventsToDisplay.Starting_Soonest.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Random.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Location.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Category.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Location_and_Category.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Single_Event.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Events_In_Date_Range.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Events_In_Window.ToString());
                ddlEventsToShow.Items.Add(EventsToDisplay.Recently_Viewed_Items.ToString());

				ddlSortOrder.Items.Clear();

				foreach (var val in Enum.GetValues(typeof(EventSortOrder)))
				{
					ddlSortOrder.Items.Add(new ListItem { Text = val.ToString(), Value = ((int)val).ToString() });
				}

                IList<TabInfo> tabs = TabController.GetPortalTabs(this.PortalId, -1, true, true);
                // Localized suffix appended to hidden pages, so they remain selectable but are
                // marked as hidden.
                string lc = Localization.GetString("TabHidden", this.LocalResourceFile);

                foreach (TabInfo t in tabs)
                {
                    // ignore deleted or host tabs
                    if (!t.IsDeleted && !t.IsSuperTab)
                    {
                        string s = t.TabID.ToString();
                        string n;
                        if (t.IsVisible)
                            n = t.TabName;
                        else
                            n = t.TabName + lc;

                        ddlEventsPage.Items.Add(new ListItem(n, s));
                    }
                }

                // Both template lists get the same file names from the module's Layout folder; the
                // name text itself is what gets stored and later matched.
                var templates = TemplateController.GetTemplates(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"));

                foreach (var template in templates)
                {
                    ddlWidgetTemplate.Items.Add(template.Name);
                    ddlEventDetailsTemplate.Items.Add(template.Name);
                }

                // Clearing the selections means the stored values below decide what is picked;
                // otherwise a drop-down list shows its first item.
                ddlEventDetailsTemplate.ClearSelection();
                ddlEventsPage.ClearSelection();
                ddlEventsToShow.ClearSelection();
                ddlWidgetTemplate.ClearSelection();
                ddlEvents.ClearSelection();
				ddlSortOrder.ClearSelection();

                var widgetSettings = this.WidgetSettings;

                if (widgetSettings != null)
                {
                    // Categories, locations, custom entities and events all belong to the linked
                    // calendar module, so they load only when valid planner settings exist;
                    // otherwise the save-first notices are shown and those lists stay empty.
                    if (widgetSettings.HasValidEventPlannerSettings)
                    {
                        rpCustomEntities.DataSource = CustomEntity.GetAllCustomEntities(widgetSettings.ModuleIdOfEventsCalendar.Value);
                        // DataBind raises rpCustomEntities_ItemDataBound once per entity row,
                        // which fills and ticks that row's value checklist.
                        rpCustomEntities.DataBind();

                        ddlEventsToShow.ClearSelection();
                        ddlEventsToShow.Items.FindByText(widgetSettings.EventsToDisplay.ToString()).Selected = true;

                        this.chkCategories.Items.Clear();
                        this.chkCategories.DataTextField = "CategoryPathName";
                        this.chkCategories.DataValueField = "CategoryId";
                        this.chkCategories.DataSource = EventPlannerModule.Model.EventCategory.GetAllModuleCategories(widgetSettings.ModuleIdOfEventsCalendar.Value, false, true, true);
                        this.chkCategories.DataBind();

                        foreach (ListItem li in chkCategories.Items)
                        {
                            // Item values are category ids as strings; a box is ticked only when
                            // its id appears in the stored CategoryIds.
                            li.Selected = widgetSettings.CategoryIds.Contains(int.Parse(li.Value));
                        }

                        ddlLocation.DataTextField = "LocationPathName";
                        ddlLocation.DataValueField = "LocationId";
                        ddlLocation.DataSource = EventPlannerModule.Model.EventLocation.GetAllLocations(widgetSettings.ModuleIdOfEventsCalendar.Value, false, true);
                        ddlLocation.DataBind();

                        // insert an empty item for users that do not want to select a location
                        ddlLocation.Items.Insert(0, new ListItem("-- None --", "0"));

                        ddlEvents.DataTextField = "EventNameAndDateFormatted";
                        // Lists occurrences starting no earlier than 24 hours before now, sorted
                        // by start. With no value field, each item's value is its text, and
                        // UpdateSettings finds the chosen event by matching that text against
                        // EventNameAndDateFormatted under the same filter.
                        ddlEvents.DataSource = BLL.EventController.GetAllEventsOrderedWithRecurringEvents(widgetSettings.ModuleIdOfEventsCalendar.Value, this.PortalId, widgetSettings.EventPlannerSettings.HideEventWhenFullyBooked).Where(x => x.EventStartDate >= DateTime.Now.AddDays(-1)).OrderBy(x => x.EventStartDate).ToList();
                        ddlEvents.DataBind();
                    }
                    else
                    {
                        // Only the two notices for the calendar-dependent sections appear here; a
                        // missing record shows all four.
                        lblSaveFirst.Visible = lblSaveFirstTwo.Visible = true;
                    }

                    this.txtStartWindow.Text = widgetSettings.StartWindow.ToString();
                    this.txtEndWindow.Text = widgetSettings.EndWindow.ToString();

                    // All three buttons are reset before one is checked: standard wins over
                    // calendar, and carousel is the fallback when neither flag is set.
                    this.rdStandard.Checked = this.rdCarousel.Checked = this.rdCalendar.Checked = false;

                    if (widgetSettings.UseStandardDisplay)
                        rdStandard.Checked = true;
                    else if (widgetSettings.UseCalendarDisplay)
                        rdCalendar.Checked = true;
                    else
                        rdCarousel.Checked = true;

                    this.txtMaxNumberToShow.Text = widgetSettings.MaxNumberOfEventsToDisplay.ToString();

                    // FindByValue returns null when the stored page is no longer listed, such as a
                    // deleted or host page, which leaves the page list with no selection.
                    ListItem li2 = ddlEventsPage.Items.FindByValue(widgetSettings.PageIdOfEventsCalendar.ToString());
                    if (li2 != null)
                        li2.Selected = true;

                    ListItem li3 = ddlWidgetTemplate.Items.FindByText(widgetSettings.Template);
                    if (li3 != null)
                        li3.Selected = true;

                    ListItem li4 = ddlEventDetailsTemplate.Items.FindByText(widgetSettings.EventDetailsTemplate);
                    if (li4 != null)
                        li4.Selected = true;

                    // The location list only has items when the planner settings are valid, so
                    // this match finds nothing otherwise.
                    ListItem li5 = ddlLocation.Items.FindByValue(widgetSettings.LocationId.ToString());
                    if (li5 != null)
                        li5.Selected = true;

					ddlSortOrder.Items.FindByValue(widgetSettings.SortOrder.ToString()).Selected = true;

					this.txtPageSize.Text = widgetSettings.PageSize.ToString();

                    // The date pickers are filled only in date-range mode; in other modes
                    // UpdateSettings stores the current time for both dates, so those values carry
                    // no meaning.
                    if (ddlEventsToShow.SelectedItem.Text == EventsToDisplay.Events_In_Date_Range.ToString())
                    {
                        calStartEvent.SelectedDate = widgetSettings.EventRangeStartDate;
                        calEndEvent.SelectedDate = widgetSettings.EventRangeEndDate;
                    }

                    var eventBeingHosted = EventController.GetEventByEventId(widgetSettings.EventId, false);

                    if (eventBeingHosted != null)
                    {
                        // Rebuilds the stored occurrence's label from its name and formatted start
                        // date; selection happens only when this text equals one item's text
                        // exactly.
                        var eventId = string.Format("{0} - {1}", eventBeingHosted.EventName, eventBeingHosted.FormatDate(widgetSettings.EventStartDate));
                        
                        ListItem li6 = ddlEvents.Items.FindByText(eventId);
                        if (li6 != null)
                            li6.Selected = true;
                    }
                }
                else
                {
                    // No record exists yet, so all four notices show and the form gets defaults:
                    // the named templates if present, 4 events, standard display, windows of 5 and
                    // page size 10. The windows, maximum and page size match UpdateSettings'
                    // fallbacks.
                    lblSaveFirst.Visible = lblSaveFirstTwo.Visible = lblSaveFirstThree.Visible = lblSaveFirstFour.Visible = true;

                    ListItem li7 = ddlWidgetTemplate.Items.FindByText("EventWidget.htm");
                    if (li7 != null)
                        li7.Selected = true;

                    ListItem li8 = ddlEventDetailsTemplate.Items.FindByText("EventWidgetEventDetails.htm");
                    if (li8 != null)
                        li8.Selected = true;

                    this.txtMaxNumberToShow.Text = "4";
                    this.rdStandard.Checked = true;
                    this.txtEndWindow.Text = this.txtStartWindow.Text = "5";
                    this.txtPageSize.Text = "10";
                }
            }
        }

        /// <summary>
        /// Called for each repeater row while rpCustomEntities binds; header, footer and separator
        /// rows are skipped.
        /// </summary>
        protected void rpCustomEntities_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var data = (CustomEntity)e.Item.DataItem;

                var chkEntityValues = (CheckBoxList)e.Item.FindControl("chkEntityValues");

                // Values sort by SortOrder, and ties sort by their EntityValue text.
                chkEntityValues.DataSource = data.CustomEntityValues.OrderBy(x => x.SortOrder).ThenBy(x => x.EntityValue).ToList();
                chkEntityValues.DataBind();
                chkEntityValues.ClearSelection();

                foreach (ListItem li in chkEntityValues.Items)
                {
                    // Item values are entity value ids; a box is ticked only when the widget
                    // record exists, has valid planner settings and lists that id.
                    li.Selected = (this.WidgetSettings != null && this.WidgetSettings.HasValidEventPlannerSettings) && this.WidgetSettings.CustomEntityValueIds.Contains(int.Parse(li.Value));
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a new EventWidget instead of editing the cached one, so the saved record holds
        /// only what this method sets plus EventWidget's own defaults; TabModuleId ties it to this
        /// module instance.
        /// </summary>
        public override void UpdateSettings()
        {
            EventWidget widgetSettings = new EventWidget();

            if (ddlEventsPage.SelectedItem != null)
                widgetSettings.PageIdOfEventsCalendar = int.Parse(ddlEventsPage.SelectedItem.Value);

            if (ddlWidgetTemplate.SelectedItem != null)
                widgetSettings.Template = ddlWidgetTemplate.SelectedItem.Text;

            if (ddlEventDetailsTemplate.SelectedItem != null)
                widgetSettings.EventDetailsTemplate = ddlEventDetailsTemplate.SelectedItem.Text;

            widgetSettings.EventsToDisplay = (EventsToDisplay)Enum.Parse(typeof(EventsToDisplay), ddlEventsToShow.SelectedItem.Text);

            if (widgetSettings.EventsToDisplay == EventsToDisplay.Events_In_Date_Range)
            {
                // An empty picker falls back to the current time, so leaving the end date blank
                // gives a range that ends now.
                widgetSettings.EventRangeStartDate = calStartEvent.SelectedDate ?? DateTime.Now;
                widgetSettings.EventRangeEndDate = calEndEvent.SelectedDate ?? DateTime.Now;
            }
            else
                widgetSettings.EventRangeEndDate = widgetSettings.EventRangeStartDate = DateTime.Now;

			widgetSettings.SortOrder = int.Parse(ddlSortOrder.SelectedItem.Value);

            int startWindow;
            // Blank or non-numeric text falls back to 5; for example "abc" gives 5, while "-3"
            // parses and is kept.
            if (!String.IsNullOrEmpty(txtStartWindow.Text) && Int32.TryParse(txtStartWindow.Text, out startWindow))
                widgetSettings.StartWindow = startWindow;
            else
                widgetSettings.StartWindow = 5;

            int endWindow;
            if (!String.IsNullOrEmpty(txtEndWindow.Text) && Int32.TryParse(txtEndWindow.Text, out endWindow))
                widgetSettings.EndWindow = endWindow;
            else
                widgetSettings.EndWindow = 5;

            var selectedCategoryIds = new List<int>();
			
			// Collects the ticked category ids; with none ticked an empty list is stored.
			foreach (ListItem li in chkCategories.Items)
			{
				if (li.Selected)
				{
					selectedCategoryIds.Add(int.Parse(li.Value));
				}
			}
            
            widgetSettings.CategoryIds = selectedCategoryIds;

            var selectedEntityValueIds = new List<int>();

            // Each repeater row owns its own checklist; ticked ids from every row are merged into
            // one flat list.
            foreach (RepeaterItem ri in rpCustomEntities.Items)
            {
                var chkEntityValues = (CheckBoxList)ri.FindControl("chkEntityValues");

                foreach (var value in chkEntityValues.Items.Cast<ListItem>().Where(x => x.Selected).Select(x => x.Value).ToList())
                {
                    selectedEntityValueIds.Add(int.Parse(value));
                }
            }

            widgetSettings.CustomEntityValueIds = selectedEntityValueIds;

            // With no selection -1 is stored, which differs from the 0 saved by the "-- None --"
            // item.
            if (ddlLocation.SelectedItem != null  && ddlLocation.SelectedItem.Value != null)
                widgetSettings.LocationId = int.Parse(ddlLocation.SelectedItem.Value);
            else
                widgetSettings.LocationId = -1;

            if (widgetSettings.EventsToDisplay == EventsToDisplay.Single_Event && ddlEvents.SelectedItem != null)
            {
                var eventBeingHosted = BLL.EventController.GetAllEventsOrderedWithRecurringEvents(widgetSettings.ModuleIdOfEventsCalendar.Value, this.PortalId, widgetSettings.EventPlannerSettings.HideEventWhenFullyBooked).Where(x => x.EventStartDate >= DateTime.Now.AddDays(-1)).FirstOrDefault(x => x.EventNameAndDateFormatted == ddlEvents.SelectedItem.Text);
                if (eventBeingHosted != null)
                {
                    widgetSettings.EventId = eventBeingHosted.EventId;
                    widgetSettings.EventStartDate = eventBeingHosted.EventStartDate;
                }
            }

            int maxNumberToShow, pageSize;
            // Unparsable text falls back to 4, e.g. "" gives 4 and "12" gives 12; page size below
            // falls back to 10 the same way.
            widgetSettings.MaxNumberOfEventsToDisplay = int.TryParse(txtMaxNumberToShow.Text, out maxNumberToShow) ? maxNumberToShow : 4;
            widgetSettings.TabModuleId = this.TabModuleId;
            widgetSettings.UseStandardDisplay = rdStandard.Checked;
            widgetSettings.UseCalendarDisplay = rdCalendar.Checked;
            widgetSettings.PageSize = int.TryParse(txtPageSize.Text, out pageSize) ? pageSize : 10;

            widgetSettings.Save();
        }

        #endregion
    }
}
