/*
 * Renders a search box for the event calendar. On first load it checks the search settings stored
 * for this tab module, then either shows a localized error or fills category and location
 * drop-downs from the calendar module those settings name. Clicking search turns the chosen
 * category, location and text into a NavigationWrapper for the EventListView page on the
 * configured calendar tab, and redirects there. The SearchWidget property feeds both paths and
 * runs the settings lookup again on every access.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Framework.JavaScriptLibraries;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Search;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    public partial class EventSearch : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The stylesheet and the jQuery registrations run on every request, postbacks
            // included, because they sit outside the IsPostBack check.
            CSSTools.AddCss(Page, PortalId, false);

            JavaScript.RequestRegistration(CommonJs.jQuery);
            JavaScript.RequestRegistration(CommonJs.jQueryUI);
            JavaScript.RequestRegistration(CommonJs.jQueryMigrate);
            
            // The epmNoBootstrap class is added unless valid settings exist with responsive layout
            // on; missing or invalid settings also get the class.
            if ((SearchWidget != null) && (SearchWidget.HasValidEventPlannerSettings) && (SearchWidget.EventPlannerSettings.EnableResponsiveLayout))
            {
                //Ignore
            }
            else
            {
                pnlSearch.Attributes.Add("class", "epmNoBootstrap");
            }
            
            if (!IsPostBack)
            {
                pnlErrorMessage.Controls.Clear();

                // With missing or invalid settings the search panel's children are removed, so
                // only the error label remains.
                if (SearchWidget == null)
                {
                    pnlErrorMessage.Controls.Add(new Label
                    {
                        Text = Localization.GetString("lblNoSettings", LocalResourceFile)
                    });
                    pnlSearch.Controls.Clear();
                }
                else if (!SearchWidget.HasValidEventPlannerSettings)
                {
                    pnlErrorMessage.Controls.Add(new Label
                    {
                        Text = Localization.GetString("lblInvalidSettings", LocalResourceFile)
                    });
                    pnlSearch.Controls.Clear();
                }
                else
                {
                    pnlErrorMessage.Visible = false;

                    // The box starts out holding the localized prompt; lnkSearch_Command treats
                    // that exact text as no search.
                    txtSearch.Text = LocalizedSearchText;

                    // Categories flagged ExcludeFromSearchFilters are left out, and the filtered
                    // sequence is materialised once so Count and data binding use the same list.
                    var allCategories = EventCategory.GetAllModuleCategories(SearchWidget.ModuleIdOfEventsCalendar.Value, false, true, true).Where(x=>!x.ExcludeFromSearchFilters);
                    var categories = allCategories.ToList();

                    ddlEventCategory.Items.Clear();

                    ddlEventCategory.DataTextField = "CategoryPathName";
                    ddlEventCategory.DataValueField = "CategoryId";
                    ddlEventCategory.DataSource = categories;
                    ddlEventCategory.DataBind();
                    // The placeholder at index 0 has value "0", and lnkSearch_Command ignores
                    // index 0, so choosing it applies no category filter.
                    ddlEventCategory.Items.Insert(0,
                                                  new ListItem(
                                                      Localization.GetString("lblSelectCategory", LocalResourceFile),
                                                      "0"));

                    // With no searchable categories the whole category row is hidden with
                    // display:none, even though the drop-down still holds its placeholder.
                    if (categories.Count < 1)
                    {
                        searchCategoriesRow.Attributes.CssStyle.Add("display", "none");
                    }

                    // Locations follow the same rules: excluded ones are dropped, a "0"
                    // placeholder sits first, and the panel is hidden when none remain.
                    var locations = EventLocation.GetAllLocations(SearchWidget.ModuleIdOfEventsCalendar.Value, false, true).Where(x => !x.ExcludeFromSearchFilters).ToList();

                    ddlLocations.Items.Clear();

                    ddlLocations.DataTextField = "LocationPathName";
                    ddlLocations.DataValueField = "LocationId";
                    ddlLocations.DataSource = locations;
                    ddlLocations.DataBind();
                    ddlLocations.Items.Insert(0,
                                                  new ListItem(
                                                      Localization.GetString("lblSelectLocation", LocalResourceFile),
                                                      "0"));
                    if (locations.Count < 1)
                        pnlLocationSearch.Attributes.CssStyle.Add("display", "none");
                }
            }
        }

        #region Search Helpers

        /// <summary>
        /// Return the EventPlanner Search Settings
        /// </summary>
        public SearchWidget SearchWidget
        {
            get
            {
                // Each access repeats the settings lookup; Page_Load and lnkSearch_Command read
                // this property several times per request.
                return SearchWidget.GetEvenSearchSettingsByTabModuleId(TabModuleId);
            }
        }

        /// <summary>
        /// Return the current culture's localized text to populate the search box.
        /// </summary>
        public string LocalizedSearchText
        {
            get
            {
                return Localization.GetString("lblSearchText", LocalResourceFile);
            }
        }
        
        #endregion

        #region Event Handling

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            // Every filter starts at its Null value and the target is the EventListView page on
            // the configured calendar tab; only the filters the user chose are filled in below.
            NavigationWrapper navigationWrapper = new NavigationWrapper
            {
                BookingId = Null.NullInteger,
                CategoryId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                LocationId = Null.NullInteger,
                Mid = Null.NullInteger,
                PageId = "EventListView",
                SearchValue = Null.NullString,
                SignUpQuestionId = Null.NullInteger,
                TabId = SearchWidget.PageIdOfEventsCalendar
            };

            // SelectedIndex above 0 skips the placeholder; e.g. picking the entry at index 2 puts
            // that category's id into CategoryId.
            if (ddlEventCategory.SelectedIndex > 0)
            {
                navigationWrapper.CategoryId = int.Parse(ddlEventCategory.SelectedItem.Value.ToString());
            }

            if (ddlLocations.SelectedIndex > 0)
            {
                navigationWrapper.LocationId = int.Parse(ddlLocations.SelectedItem.Value.ToString());
            }

            // The text is URL-encoded before it enters the wrapper, so spaces and symbols survive
            // in the redirect address; empty text or the unchanged prompt leaves SearchValue as
            // Null.NullString.
            if (!String.IsNullOrEmpty(txtSearch.Text))
            {
                //It should not be the default search, so just report it properly
                if (txtSearch.Text != LocalizedSearchText)
                {
                    navigationWrapper.SearchValue = System.Web.HttpUtility.UrlEncode((txtSearch.Text));
                }
            }

            // Response.Redirect ends the current request here.
            Response.Redirect(navigationWrapper.GetNavigationUrl());
        }
        #endregion

        #region Page Objects

        protected Panel pnlErrorMessage;
        protected Panel pnlSearch;
        protected HtmlGenericControl searchCategoriesRow;
        protected DropDownList ddlEventCategory;
        protected HtmlGenericControl pnlLocationSearch;
        protected DropDownList ddlLocations;
        protected TextBox txtSearch;
        protected LinkButton lnkSearch;
        #endregion
    }
}
