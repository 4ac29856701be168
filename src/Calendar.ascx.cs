/*
 * Prepares the server side of an event calendar page. It registers the calendar scripts and
 * exposes the default view, year and month for the page to read. On first load it fills the search
 * filters (category, location, custom entities, custom attributes and price) from module data and
 * settings. Query-string values read through NavigationWrapper preselect a category, a location
 * and custom entity values, and set the starting year and month. The three repeater ItemDataBound
 * handlers fill each row's dropdown during binding, and rpCustomEntities_ItemDataBound relies on
 * InitialEntityIds, which Page_Load sets before binding. All filter set-up is skipped when
 * EventPlannerSettings is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Model;
using System.Text;

namespace EventPlannerModule
{
    public partial class Calendar : EventControlBase
    {
        /// <summary>
        /// Scripts are registered on every request, postbacks included; the filling of the lists
        /// below runs only on first load and only when settings exist.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Register Script Files
            JsLoader.AddJavascriptFile(Page, "fullcalendar.js");

            if(EventPlannerSettings!=null && !EventPlannerSettings.EnableResponsiveLayout)
               calenderWrapper.Attributes.Add("class","epmNoBootstrap");

            // With the mega menu on, the category dropdown stays in the page but is hidden and the
            // menu scripts are added; CreateCategoryMegaMenu later writes the menu into
            // litEventMegaMenu.
            if (EventPlannerSettings!=null && EventPlannerSettings.UseCategoryMegaMenu)
            {
                ddlEventCategory.Attributes.CssStyle.Add("display", "none");
                JsLoader.AddJavascriptFile(Page, "jquery.hoverIntent.minified.js");
                JsLoader.AddJavascriptFile(Page, "jquery.dcverticalmegamenu.1.3.js");
            }

            if (!IsPostBack)
            {
                if (EventPlannerSettings != null)
                {
                    // Update Page Title.
                    BasePage.Title += Localization.GetString("lblPageTitle", LocalResourceFile);

                    // Prepare a link for the reset search button
                    var nav = new NavigationWrapper
                    {
                        TabId = TabId,
                        PageId = "Calendar"
                    };
                    // The reset link is built from only the tab and the Calendar page id, without
                    // the current query-string values.
                    hypResetSearch.NavigateUrl = nav.GetNavigationUrl();
                    

                    // Maps the setting to the view names used by fullcalendar.js; a value matching
                    // none of the cases leaves DefaultView unset.
                    switch (EventPlannerSettings.DefaultCalenderView)
                    {
                        case DefaultCalanderView.day:
                            DefaultView = "basicDay";
                            break;
                        case DefaultCalanderView.month:
                            DefaultView = "month";
                            break;
                        case DefaultCalanderView.week:
                            DefaultView = "basicWeek";
                            break;
                    }


                    DisableEventModalPopup = EventPlannerSettings.DisableEventModalPopup;
                    FormatPriceDropdownlist(ddlMaxPrice);
                    FormatPriceDropdownlist(ddlMinPrice);

                    var navigationWrapper = new NavigationWrapper(Request.QueryString);

                    // InitialEntityIds must exist before rpCustomEntities binds, because its
                    // ItemDataBound handler reads it. EntityIds is a comma list, and items that
                    // are not integers are skipped, so "3, x,7" gives 3 and 7.
                    InitialEntityIds = new List<int>();

                    if (!String.IsNullOrEmpty(navigationWrapper.EntityIds))
                    {
                        foreach (var item in navigationWrapper.EntityIds.Split(','))
                        {
                            var id = 0;
                            if (int.TryParse(item.Trim(), out id))
                                InitialEntityIds.Add(id);
                        }
                    }

                // Repeaters with no data are hidden rather than bound.
                var customEntityData = CustomEntity.GetAllCustomEntities(ModuleId);
                if (customEntityData.Count() > 0)
                {
                    rpCustomEntities.DataSource = customEntityData;
                    rpCustomEntities.DataBind();
                }
                else
                    rpCustomEntities.Visible = false;

                    // Only this module's attributes marked as supporting filtering are listed,
                    // ordered by SortOrder and then by name.
                    var customAttbributeData = CustomEventAttribute.All().Where(x => x.ModuleId == ModuleId && x.SupportsFiltering).OrderBy(x => x.SortOrder).ThenBy(x => x.AttributeName).ToList();
                    if (customAttbributeData.Count() > 0)
                    {
                        rpCustomAttributes.DataSource = customAttbributeData;
                        rpCustomAttributes.DataBind();
                    }
                    else
                        rpCustomAttributes.Visible = false;

                    // Populate Category select
                    var categoryData = EventCategory.GetAllModuleCategories(ModuleId, false, true, true).Where(x=> !x.ExcludeFromSearchFilters).ToList();
                    ddlEventCategory.Items.Clear();
                    ddlEventCategory.DataTextField = "CategoryPathName";
                    ddlEventCategory.DataValueField = "CategoryId";
                    ddlEventCategory.DataSource = categoryData;
                    ddlEventCategory.DataBind();
                    // The "All" entry, with value 0, is inserted after DataBind so it stays first;
                    // an Items count of 1 below therefore means there are no categories.
                    ddlEventCategory.Items.Insert(0, new ListItem(Localization.GetString("lblAll", LocalResourceFile), "0"));

                    if (CategoryId.HasValue)
                    {
                         var item = ddlEventCategory.Items.FindByValue(CategoryId.Value.ToString());
                         if (item != null)
                             item.Selected = true;
                    }
                    if  (EventPlannerSettings.UseCategoryMegaMenu)
                        CreateCategoryMegaMenu(categoryData, litEventMegaMenu);


                    if (ddlEventCategory.Items.Count == 1)
                        rowCategories.Attributes.CssStyle.Add("display", "none");
                    else
                    {
                        // The colour key lists only categories that have both a background colour
                        // and a font colour.
                        rpCategoryColourKey.DataSource = categoryData.Where(x => x.EventColor != "" && x.EventFontColor != "").ToList();
                        rpCategoryColourKey.DataBind();
                    }

                    // If the categories row was hidden, the key repeater was never bound and has
                    // no items, so the link stays hidden.
                    hypViewColorKey.Visible = EventPlannerSettings.DisplayCategoryColorKey && rpCategoryColourKey.Items.Count > 0;

                    // Populate Location select
                    var locationData = EventLocation.GetAllLocations(ModuleId, false, true).Where(x => !x.ExcludeFromSearchFilters).ToList();
                    ddlEventLocation.Items.Clear();
                    ddlEventLocation.DataTextField = "LocationPathName";
                    ddlEventLocation.DataValueField = "LocationId";
                    ddlEventLocation.DataSource = locationData;
                    ddlEventLocation.DataBind();
                    ddlEventLocation.Items.Insert(0, new ListItem(Localization.GetString("lblAll", LocalResourceFile), "0"));

                    if (ddlEventLocation.Items.Count == 1)
                        rowLocations.Attributes.CssStyle.Add("display", "none");

                    if (EventPlannerSettings.HidePriceFilters)
                    {
                        pnlMaxPrice.Attributes.CssStyle.Add("display", "none");
                        pnlMinPrice.Attributes.CssStyle.Add("display", "none");
                    }

                    // Each list holds its own "All" entry, so a total above 2 means at least one
                    // real category or location exists.
                    hypResetSearch.Visible = ddlEventCategory.Items.Count + ddlEventLocation.Items.Count > 2;

                    if (LocationId.HasValue)
                    {
                        var item = ddlEventLocation.Items.FindByValue(LocationId.Value.ToString());
                        if (item != null)
                            item.Selected = true;
                    }

          
                }
            }
        }

        /// <summary>
        /// Uses the StartYear query value when it is positive, otherwise the current year.
        /// </summary>
        public int DefaultYear
        {
            get
            {
                var nav = new NavigationWrapper(Request.QueryString);
                if (nav.StartYear > 0)
                    return nav.StartYear;
                return DateTime.Now.Year;
            }
        }

        /// <summary>
        /// Returns a zero-based month (January is 0), taken from the StartMonth query value when
        /// positive and otherwise from the current month; StartMonth 3 gives 2.
        /// </summary>
        public int DefaultMonth
        {
            get
            {
                var nav = new NavigationWrapper(Request.QueryString);
                if (nav.StartMonth > 0)
                    return nav.StartMonth-1;
                return DateTime.Now.Month-1;
            }
        }

        public bool DisableEventModalPopup { get; set; }
        public string DefaultView { get; set; }
        
        
        /// <summary>
        /// Writes one colour swatch per category. Format slot 0 is the background colour, slot 1
        /// the category path name and slot 2 the font colour. Header and footer items are skipped.
        /// </summary>
        protected void rpCategoryColourKey_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var categoryData = (EventCategory)e.Item.DataItem;
                var litCategory = (Literal)e.Item.FindControl("litCategory");

                var sb = new StringBuilder();
                sb.AppendFormat(@"<div class='eventColorKey' style='background-color:{0};color:{2}'>{1}</div>", categoryData.EventColor, categoryData.CategoryPathName,categoryData.EventFontColor);

                litCategory.Text = sb.ToString();
            }
        }

        private IList<int> InitialEntityIds { get;  set; }

        /// <summary>
        /// Fills one dropdown per custom entity: "All" (value 0) first, then the entity's values
        /// ordered by SortOrder and then by EntityValue.
        /// </summary>
        protected void rpCustomEntities_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var customEntity = (CustomEntity)e.Item.DataItem;
                var ddlEntityValue = (DropDownList)e.Item.FindControl("ddlEntityValue");

                ddlEntityValue.Items.Insert(0, new ListItem(Localization.GetString("lblAll", LocalResourceFile), "0"));

                var moreThanOneSelected = false;

                foreach (var customEntityValue in customEntity.CustomEntityValues.OrderBy(x => x.SortOrder).ThenBy(x => x.EntityValue).ToList())
                {
                    var selected = customEntityValue.DefaultSelected;
                   
                    // When the query string named any ids, they replace the DefaultSelected flag
                    // of every value, so a default value that is not listed ends up unselected.
                    if (InitialEntityIds.Count > 0)
                        selected = InitialEntityIds.Contains(customEntityValue.Id);

                    // Within this dropdown, only the first selected value keeps its selection;
                    // each later one is cleared and pnlEntitySetError is shown. For example, if
                    // ids 4 and 9 both belong to this entity, whichever sorts first stays
                    // selected.
                    if (selected && !moreThanOneSelected)
                    {
                        moreThanOneSelected = true;
                    }
                    else if (selected && moreThanOneSelected)
                    {
                        selected = false;
                        pnlEntitySetError.Visible = true;
                    }

                    ddlEntityValue.Items.Add(new ListItem() { Selected = selected, Text = customEntityValue.EntityValue, Value = customEntityValue.Id.ToString() });
                }
            }
        }

        /// <summary>
        /// Fills one dropdown per filterable attribute from its stored values.
        /// </summary>
        protected void rpCustomAttributes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var eventAttribute = (CustomEventAttribute)e.Item.DataItem;
                var ddlAttributeValue = (DropDownList)e.Item.FindControl("ddlAttributeValue");
                ddlAttributeValue.Items.Clear();

                foreach(var value in eventAttribute.GetAttributeValues())
                {
                    // ClearSelection before each default keeps a single selected item, so when
                    // several values are defaults the last one wins.
                    if (value.DefaultSelected)
                        ddlAttributeValue.ClearSelection();

                    // Each item value is the URL-encoded string "attributeId;value", so attribute
                    // 5 with value Red becomes 5%3bRed.
                    ddlAttributeValue.Items.Add(new ListItem()
                    {
                        Text = value.AttributeValue,
                        Value = HttpUtility.UrlEncode(String.Format("{0};{1}",eventAttribute.Id, value.AttributeValue)),
                        Selected = value.DefaultSelected
                    });
                }

                // "All" is inserted at index 0 with value 0 after the loop; when no value is a
                // default, the dropdown shows it as the first item.
                ddlAttributeValue.Items.Insert(0,new ListItem(Localization.GetString("lblAll",LocalResourceFile),"0"));
    
                var lblAttributeName = (Label)e.Item.FindControl("lblAttributeName");
                // Appends a colon to whatever text the label already holds.
                lblAttributeName.Text += ":";
            }
        }
    }
}
