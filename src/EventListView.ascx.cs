/*
 * Shows a filterable, sortable, paged list of events for the module. On first load Page_Load fills
 * the filter controls from module data and query string values, then calls LoadPage. The search
 * buttons and grid paging call LoadPage again on postback, and the controls keep their state
 * through view state. LoadPage reads the current filter selections and gets events either from the
 * module's event list or from a Lucene search. It passes each one through
 * EventController.ShouldEventBeDisplay, sorts the results and binds them to grdEvents, whose
 * ItemDataBound handler renders each row through a layout template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Lucene.EventSearch;
using EventPlannerModule.Model;
using EventPlannerModule.BLL.Ajax.Actions;
using DotNetNuke.Entities.Users;
using System.Text;
using System.Web.UI.HtmlControls;
using EventPlannerModule.WebControls;
using System.Web.Services;
using EventPlannerModule.BLL.Ajax;

namespace EventPlannerModule
{
    public partial class EventListView : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This button stays in the page but is not shown; its click handler reruns the search
            // from page 0.
            btnDefaultSearchHidden.Attributes.Add("style", "display:none");
            CSSTools.AddAdminCss(this.Page, PortalId);
            if (!EventPlannerSettings.EnableResponsiveLayout)
                epmNoBootstrap.Attributes.Add("class", "epmNoBootstrap");

            //Use MegaMenu
            if (EventPlannerSettings.UseCategoryMegaMenu)
            {
                JsLoader.AddJavascriptFile(this.Page, "jquery.balloon.min.js");
                JsLoader.AddJavascriptFile(this.Page, "jquery.hoverIntent.minified.js"); 
                JsLoader.AddJavascriptFile(this.Page, "jquery.dcverticalmegamenu.1.3.js");
                // With the mega menu the category dropdown is only hidden. It is still bound
                // below, and LoadPage still reads it as the category filter.
                ddlEventCategory.Attributes.CssStyle.Add("display", "none");
            }

            // nav is rebuilt from the query string on every load, but only the first-load branch
            // reads it.
            nav = new NavigationWrapper(Request.QueryString);
            JsLoader.AddJavascriptFile(this.Page, "jquery.qtip-1.0.0-rc3.min.js");
            // Everything in this branch runs only on first load; on postback the filter controls
            // keep their posted state.
            if (!IsPostBack)
            {
                BasePage.Title += Localization.GetString("lblPageTitle", base.LocalResourceFile);
                var wrapper = new NavigationWrapper { TabId = this.TabId, PageId = "EventListView" };
                hypResetSearch.NavigateUrl = wrapper.GetNavigationUrl();
                calStartDate.SelectedDate = DateTime.Now;
                // The default range runs from now to DefaultListViewEndDate days ahead, so a
                // setting of 30 shows a 30-day window.
                calEndDate.SelectedDate = DateTime.Now.AddDays(EventPlannerSettings.DefaultListViewEndDate);
                RequiredFieldValidator3.Visible = calStartDate.Visible = RequiredFieldValidator1.Visible = calEndDate.Visible = true;

                FormatPriceDropdownlist(ddlMaxPrice);
                FormatPriceDropdownlist(ddlMinPrice);

                pnlMaxPrice.Visible = pnlMinPrice.Visible = !EventPlannerSettings.HidePriceFilters;
                // InitialEntityIds must be filled before rpCustomEntities.DataBind, because
                // rpCustomEntities_ItemDataBound reads it. Parts that are not integers are
                // skipped, so "3, x,5" yields 3 and 5.
                InitialEntityIds = new List<int>();
                if (!string.IsNullOrEmpty(nav.EntityIds))
                {
                    foreach (var item in nav.EntityIds.Split(','))
                    {
                        int entityId;
                        if (int.TryParse(item.Trim(), out entityId))
                            InitialEntityIds.Add(entityId);
                    }
                }

                var customEntities = CustomEntity.GetAllCustomEntities(ModuleId);
                if (customEntities.Count() > 0)
                {
                    rpCustomEntities.DataSource = customEntities;
                    rpCustomEntities.DataBind();
                }
                else
                    rpCustomEntities.Visible = false;

                // Only this module's attributes flagged SupportsFiltering get a filter dropdown,
                // ordered by SortOrder and then by name.
                List<CustomEventAttribute> customAttributes = 
                    CustomEventAttribute.All()
                                        .Where(x => x.ModuleId == ModuleId && x.SupportsFiltering)
                                        .OrderBy(x => x.SortOrder)
                                        .ThenBy(x => x.AttributeName).ToList();
                if (customAttributes.Count() > 0)
                {
                    rpCustomAttributes.DataSource = customAttributes;
                    rpCustomAttributes.DataBind();
                }
                else
                    rpCustomAttributes.Visible = false;

                ddlEventCategory.Items.Clear();
                ddlEventCategory.DataTextField = "CategoryPathName";
                ddlEventCategory.DataValueField = "CategoryId";
                // Categories flagged ExcludeFromSearchFilters are dropped, and the same list feeds
                // both the mega menu and the dropdown.
                var categories = EventCategory.GetAllModuleCategories(ModuleId, false, true, true).Where(x => !(x.ExcludeFromSearchFilters)).ToList();

                if (EventPlannerSettings.UseCategoryMegaMenu)
                    CreateCategoryMegaMenu(categories,litEventMegaMenu);

                ddlEventCategory.DataSource = categories;
                ddlEventCategory.DataBind();
                // The "All" item is inserted at index 0 with value "0" after binding; LoadPage
                // treats SelectedIndex 0 as no category filter.
                ddlEventCategory.Items.Insert(0, new ListItem(Localization.GetString("lblAll", base.LocalResourceFile), "0"));
                // The section is hidden when only the "All" item is left.
                divCategory.Visible = (ddlEventCategory.Items.Count > 1);

                ddlLocation.Items.Clear();
                ddlLocation.DataTextField = "LocationPathName";
                ddlLocation.DataValueField = "LocationId";
                ddlLocation.DataSource = EventLocation.GetAllLocations(ModuleId, false, true).Where(x => !(x.ExcludeFromSearchFilters)).ToList();
                ddlLocation.DataBind();
                ddlLocation.Items.Insert(0, new ListItem(Localization.GetString("lblAll", base.LocalResourceFile), "0"));
                divLocation.Visible = (ddlLocation.Items.Count > 1);

                // These items carry no values. LoadPage switches on SelectedIndex 0 to 5, so their
                // order here must match the cases there.
                ddlSortOrder.Items.Clear();
                ddlSortOrder.Items.Add(Localization.GetString("lblStartingSoonest", base.LocalResourceFile));
                ddlSortOrder.Items.Add(Localization.GetString("lblStartingLatest", base.LocalResourceFile));
                ddlSortOrder.Items.Add(Localization.GetString("lblEventNameAZ", base.LocalResourceFile));
                ddlSortOrder.Items.Add(Localization.GetString("lblEventNameZA", base.LocalResourceFile));
                ddlSortOrder.Items.Add(Localization.GetString("lblAverageRatingBest", base.LocalResourceFile));
                ddlSortOrder.Items.Add(Localization.GetString("lblAverageRatingWorst", base.LocalResourceFile));

                if (CategoryId.HasValue)
                {
                    // If the requested category is not in the list, for example because it is
                    // excluded from filters, nothing is selected and "All" stays shown.
                    var item = ddlEventCategory.Items.FindByValue(CategoryId.Value.ToString());

                    if (item != null)
                        item.Selected = true;
                }
                if (LocationId.HasValue)
                {
                    var item = ddlLocation.Items.FindByValue(LocationId.Value.ToString());

                    if (item != null)
                        item.Selected = true;
                }

                if (!string.IsNullOrEmpty(nav.SearchValue))
                {
                    txtSearch.Text = HttpUtility.UrlDecode(nav.SearchValue);   
                }

                // A date from the query string is used only when day, month and year are all
                // positive. A day that does not exist in the month, such as 31 with month 2, makes
                // the DateTime constructor throw.
                if (nav.StartDay > 0 && nav.StartMonth > 0 && nav.StartYear > 0)
                {
                    calStartDate.SelectedDate = new DateTime(nav.StartYear, nav.StartMonth, nav.StartDay);
                }

                if (nav.EndDay > 0 && nav.EndMonth > 0 && nav.EndYear > 0)
                {
                    calEndDate.SelectedDate = new DateTime(nav.EndYear, nav.EndMonth, nav.EndDay);
                }

                // On first load the grid's CurrentPageIndex is still its initial value.
                LoadPage(grdEvents.CurrentPageIndex, txtSearch.Text);
            }
        }

  

        protected string LocalisedEventsInProgressHelpCaption
        {
            get
            {
                return Localization.GetString("LocalisedEventsInProgressHelpCaption", base.LocalResourceFile);
            }
        }


        /// <summary>
        /// LoadPage sets this at its end to the localized total-count text, or to an empty string
        /// when nothing matches.
        /// </summary>
        protected string PagingData { get; set; }

        /// <summary>
        /// Builds the filter values from the controls, fetches candidate events, keeps what
        /// ShouldEventBeDisplay yields for each, sorts and binds to the grid at the given page. The
        /// search text is passed in, but sorting below checks txtSearch.Text; every caller passes
        /// txtSearch.Text.
        /// </summary>
        private void LoadPage(int page, string searchValue)
        {
            IList<Event> events = new List<Event>();
            IList<Event> allEvents;
            // Null means no category filter, and -1 for locationId means no location filter; both
            // are passed on unchanged.
            int? categoryId = null;
            int locationId = -1;
            var startDate = DateTime.Now;
            var endDate = DateTime.Now.AddYears(1);
            IList<int> entityIds = new List<int>();
            // Only dropdowns with something other than "All" (index 0) selected add their value id
            // to the entity filter.
            foreach (RepeaterItem item in rpCustomEntities.Items)
            {
                var dropdowList = (DropDownList)item.FindControl("ddlEntityValue");
                if (dropdowList.SelectedIndex > 0)
                    entityIds.Add(int.Parse(dropdowList.SelectedItem.Value));
            }

            IList<AttributeFilterDto> filter = new List<AttributeFilterDto>();
            foreach (RepeaterItem item in rpCustomAttributes.Items)
            {
                var dropdowList = (DropDownList)item.FindControl("ddlAttributeValue");
                if (dropdowList.SelectedIndex > 0)
                {
                    // Values were built as URL-encoded "id;value" in
                    // rpCustomAttributes_ItemDataBound. "12;Red" gives AttributeId 12 and value
                    // "Red"; in "12;a;b" only "a" is kept.
                    var selectedItems = HttpUtility.UrlDecode(dropdowList.SelectedItem.Value).Split(';');
                    filter.Add(new AttributeFilterDto() { AttributeId = int.Parse(selectedItems[0]), AttributeValue = selectedItems[1] });
                }
            }



            if (ddlEventCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlEventCategory.SelectedItem.Value);
            if (ddlLocation.SelectedIndex > 0)
                locationId = int.Parse(ddlLocation.SelectedItem.Value);

            // If either date is missing the method returns before binding, so the grid keeps
            // whatever it showed before.
            if (!calStartDate.SelectedDate.HasValue || !calEndDate.SelectedDate.HasValue) return;
            // Dates are widened to whole days: 5 to 7 March covers 5 March 00:00:00 through 7
            // March 23:59:59.
            startDate = new DateTime(calStartDate.SelectedDate.Value.Year, calStartDate.SelectedDate.Value.Month, calStartDate.SelectedDate.Value.Day, 0, 0, 0);
            endDate = new DateTime(calEndDate.SelectedDate.Value.Year, calEndDate.SelectedDate.Value.Month, calEndDate.SelectedDate.Value.Day, 23, 59, 59);

            // Without search text, category and location go to GetAllEvents. With text, the Lucene
            // search returns up to 1000 hits from its first page, the category is filtered here in
            // memory, and location is applied only through ShouldEventBeDisplay.
            if (string.IsNullOrEmpty(searchValue))
            {
                allEvents = EventController.GetAllEvents(ModuleId,false, categoryId, locationId, true);
            }
            else
            {
                int totalRecords;
                allEvents = new LuceneSearchIndexer(PortalId, Context, null).Search(ModuleId, searchValue, 1, 1000, null, null, out totalRecords);
                if (categoryId.HasValue)
                    allEvents = allEvents.Where(e => e.EventIsAssignedToCategory(categoryId.Value)).ToList();
            }

            decimal? minPrice = null;
            decimal? maxPrice = null;
            // Index 0 of either price dropdown means no bound on that side.
            if (ddlMaxPrice.SelectedIndex > 0)
                maxPrice = decimal.Parse(ddlMaxPrice.SelectedItem.Value);
            if (ddlMinPrice.SelectedIndex > 0)
                minPrice = decimal.Parse(ddlMinPrice.SelectedItem.Value);

            foreach (var evt in allEvents)
            {
                // Each fetched event can yield zero or more entries, depending on the date range,
                // price bounds, booking state, the in-progress checkbox, entity and attribute
                // filters and location.
                foreach (var displayedEvt in EventController.ShouldEventBeDisplay(evt, startDate, endDate, PortalId, minPrice, maxPrice, EventPlannerSettings.HideEventWhenFullyBooked, chkIncludeEventsInProgress.Checked, entityIds, filter, locationId))
                {
                    events.Add(displayedEvt);
                }
            }

            // The chosen sort applies only without search text; search results keep the order the
            // search returned.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                switch (ddlSortOrder.SelectedIndex)
                {
                    case 0:
                        events = events.OrderBy(x => x.EventStartDate).ToList();
                        break;
                    case 1:
                        events = events.OrderByDescending(x => x.EventStartDate).ToList();
                        break;
                    case 2:
                        events = events.OrderBy(x => x.EventName).ToList();
                        break;
                    case 3:
                        events = events.OrderByDescending(x => x.EventName).ToList();
                        break;
                    case 4:
                        // "Best rating" sorts by AverageRating descending, and "worst" (case 5)
                        // ascending.
                        events = events.OrderByDescending(x => x.AverageRating).ToList();
                        break;
                    case 5:
                        events = events.OrderBy(x => x.AverageRating).ToList();
                        break;
                }
            }

            pnlNoResults.Visible = events.Count() < 1;
            // The page index is set before DataBind. Paging is on only when there are more events
            // than PageSize: with a page size of 10, 25 events give three pages, and 10 events
            // show no pager.
            grdEvents.CurrentPageIndex = page;
            grdEvents.AllowPaging = (events.Count > grdEvents.PageSize);
            grdEvents.DataSource = events;
            grdEvents.DataBind();
            if (events.Count() > 0)
                PagingData = HttpUtility.HtmlDecode(string.Format(Localization.GetString("lblTotalEventsFound.Text", base.LocalResourceFile), events.Count()));
            else
                PagingData = "";
        }

        /// <summary>
        /// Runs for item and alternating rows only. It loads the configured list template on each
        /// row, builds a ViewEventDetails action from the row's dates, the current culture and this
        /// tab, and adds the parsed template, with action.ProcessToken handling tokens, to the
        /// row's phContent placeholder. A null template leaves the row empty.
        /// </summary>
        protected void grdEvents_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                Event currentEvent = (Event)e.Item.DataItem;
                var template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.EventListViewTemplate, true);

                if (template != null)
                {
                    // Falls back to en-US when the current culture's name is an empty string.
                    var cultureNfo = "en-US";
                    if (!string.IsNullOrEmpty(System.Threading.Thread.CurrentThread.CurrentCulture.ToString()))
                        cultureNfo = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();

                    var action = new ViewEventDetails()
                    {
                        CurrentCulture = new System.Globalization.CultureInfo(cultureNfo),
                        EndDate = currentEvent.EventEndDate,
                        Request = HttpContext.Current.Request,
                        StartDate = currentEvent.EventStartDate,
                        TabId = this.TabId,
                        TabModuleId = this.TabModuleId
                    };

                    var plh = (PlaceHolder)e.Item.FindControl("phContent");
                    plh.Controls.Add(TemplateController.ParseTemplate(template, this, action.ProcessToken, currentEvent));
                }
            }
        }

        protected void btnDefaultSearchHidden_Click(object sender, EventArgs e)
        {
            // A new search always starts again at page 0.
            LoadPage(0, txtSearch.Text);
        }

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            LoadPage(0, txtSearch.Text);
        }

        protected void grdEvents_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            // Paging reruns the full query with the current control values, then shows the
            // requested page.
            LoadPage(e.NewPageIndex, txtSearch.Text);
        }

        private NavigationWrapper nav = null; 

        /// <summary>
        /// Fills one entity dropdown: "All" first, then values by SortOrder and then by name. When
        /// any ids came from the query string they replace DefaultSelected for every entity, so
        /// entities with no matching id show "All". Only the first selected value per dropdown
        /// stays selected; later ones are unselected and pnlEntitySetError is shown. For example,
        /// ids 3 and 5 of the same entity keep whichever sorts first.
        /// </summary>
        protected void rpCustomEntities_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                CustomEntity customEntity = (CustomEntity)e.Item.DataItem;
                var ddList = (DropDownList)e.Item.FindControl("ddlEntityValue");
                ddList.Items.Insert(0, new ListItem(Localization.GetString("lblAll", base.LocalResourceFile), "0"));
                bool alreadySelected = false;
                foreach (var value in customEntity.CustomEntityValues.OrderBy(x => x.SortOrder).ThenBy(x => x.EntityValue).ToList())
                {
                    var isSelected = value.DefaultSelected;
                    if (InitialEntityIds.Count > 0)
                        isSelected = InitialEntityIds.Contains(value.Id);

                    if (isSelected && !alreadySelected)
                        alreadySelected = true;
                    else if (isSelected && alreadySelected)
                    {
                        isSelected = false;
                        pnlEntitySetError.Visible = true;
                    }

                    ddList.Items.Add(new ListItem() { Selected = isSelected, Text = value.EntityValue, Value = value.Id.ToString() });
                }
            }
        }

        /// <summary>
        /// This is set only in the first-load branch of Page_Load, so it is null on postback. It is
        /// read only while rpCustomEntities binds.
        /// </summary>
        private IList<int> InitialEntityIds { get; set; }

        /// <summary>
        /// Each value is stored URL-encoded as "id;value" for LoadPage to split. Each
        /// default-selected value first clears earlier selections, so the last one wins. With none,
        /// nothing is selected and the dropdown shows "All", which is inserted at index 0 after the
        /// loop.
        /// </summary>
        protected void rpCustomAttributes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                CustomEventAttribute customAttribute = (CustomEventAttribute)e.Item.DataItem;
                var ddList = (DropDownList)e.Item.FindControl("ddlAttributeValue");
                ddList.Items.Clear();
                foreach (var attrValue in customAttribute.GetAttributeValues())
                {
                    if(attrValue.DefaultSelected)
                        ddList.ClearSelection();
                    ddList.Items.Add(new ListItem()
                    {
                        Text = attrValue.AttributeValue,
                        Value = HttpUtility.UrlEncode(string.Format("{0};{1}", customAttribute.Id, attrValue.AttributeValue)),
                        Selected = attrValue.DefaultSelected
                    });
                }

                ddList.Items.Insert(0, new ListItem(Localization.GetString("lblAll", base.LocalResourceFile), "0"));
                var lblAtributeValue = (Label)e.Item.FindControl("lblAttributeName");
                lblAtributeValue.Text += ":";
            }
        }
    }
}
