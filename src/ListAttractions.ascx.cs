/*
 * Shows the module's attractions in a pageable grid, with optional free-text search and a category
 * filter. On the first request Page_Load fills the category dropdown and calls LoadPage. The
 * search command and grid paging call LoadPage again, and it rebuilds the list from scratch each
 * time. LoadPage narrows the list by search text, optional random order, the selected category,
 * archive and moderation state, and the per-module filter list, then binds the grid.
 * grdAttractions_ItemDataBound renders each row through the configured list-view template.
 */
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Attractions;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Lucene.AttractionSearch;
using EventPlannerModule.Model;
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;

namespace EventPlannerModule
{
    public partial class ListAttractions : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EventPlannerSettings.EnableResponsiveLayout) pnlBootstrap.Attributes.Add("class", "epmNoBootstrap");

            // Setup runs only on the first request; on postbacks the dropdown's items and
            // selection carry over and are read by LoadPage.
            if (!IsPostBack)
            {
                BasePage.Title += Localization.GetString("lblPageTitle", this.LocalResourceFile);

                NavigationWrapper navWrapper = new NavigationWrapper { TabId = TabId, PageId = "ListAttractions" };
                // The reset link points at the plain list page, so it starts a new request with
                // empty search text and the "All" category.
                hypResetSearch.NavigateUrl = navWrapper.GetNavigationUrl();

                IList<String> filterList = FilterCategoryList;

                ddlAttractionCategory.Items.Clear();
                ddlAttractionCategory.DataTextField = "CategoryPathName";
                ddlAttractionCategory.DataValueField = "CategoryId";

                // Categories whose CategoryName appears in the filter list are left out of the
                // dropdown, so a filter entry "Closed" hides a category named "Closed".
                if (filterList.Count == 0)
                {
                    ddlAttractionCategory.DataSource = EventCategory.GetAllModuleCategories(this.ModuleId, false, true, true);
                }
                else
                {

                    ddlAttractionCategory.DataSource = EventCategory.GetAllModuleCategories(this.ModuleId, false, true, true).Where(c => !filterList.Contains(c.CategoryName));
                }

                ddlAttractionCategory.DataBind();

                // The "All" entry sits at index 0 with value "0"; LoadPage treats SelectedIndex 0
                // as no category filter.
                ddlAttractionCategory.Items.Insert(0, new ListItem(Localization.GetString("lblAll", this.LocalResourceFile), "0"));

                // The category block shows only when at least one real category remains besides
                // "All".
                divCategory.Visible = ddlAttractionCategory.Items.Count > 1;

                LoadPage(grdAttractions.CurrentPageIndex);
            }
        }

        /// <summary>
        /// Reads the filter names from the cache, keyed by module ID. On a miss it reads an XML
        /// string array from the module folder, e.g.
        /// "ListAttractions.FilterCategory.Module-412.xml" for module 412. When no file exists it
        /// uses an empty list.
        /// </summary>
        protected IList<String> FilterCategoryList
        {
            get
            {
                IList<String> _catList = DataCache.GetCache<IList<string>>("FilterAttractionCat_" + ModuleId.ToString());
                if (_catList == null)
                {
                    string filterFileName = String.Format("ListAttractions.FilterCategory.Module-{0}.xml", ModuleId);
                    string filterFilePath = Server.MapPath("~/DesktopModules/EventPlannerModule/" + filterFileName);

                    if (System.IO.File.Exists(filterFilePath))
                    {
                        _catList = Utility.DeserializeObject<String[]>(System.IO.File.ReadAllText(filterFilePath)).ToList();
                    }
                    else
                    {
                        _catList = new List<String>();
                    }
                    // The list is cached for four hours even when it is empty, so adding or
                    // editing the file takes effect only after the cache entry expires or is
                    // cleared.
                    DataCache.SetCache("FilterAttractionCat_" + ModuleId.ToString(), _catList, DateTime.Now.AddHours(4));
                }
                return _catList;
            }
        }

        /// <summary>
        /// Rebuilds the whole list on every call and binds the requested grid page; it is shared by
        /// first load, search and paging.
        /// </summary>
        private void LoadPage(int page)
        {
            IList<Attraction> attractionList = null;

            attractionList = Attraction.GetAllAttractions(this.ModuleId, false);

            if (!String.IsNullOrEmpty(txtSearch.Text))
            {
                int totalHits;
                LuceneSearchIndexer luceneSearchIndexer = new LuceneSearchIndexer(this.PortalId, this.Context, "");


                // When search text is present, the Lucene result replaces the full module list, so
                // every later filter applies to the hits only.
                attractionList = luceneSearchIndexer.Search(this.ModuleId, txtSearch.Text, 0, 100, null, "", out totalHits);


            }

            if (EventPlannerSettings.DisplayAttractionsInRandomOrder)
            {
                attractionList = RandomAttractions.RandomizeList(this.ModuleId, attractionList).ToList();
            }

            // filter by category
            if (ddlAttractionCategory.SelectedIndex > 0)
            {
                // The selected value is a CategoryId bound in Page_Load, parsed back to an int for
                // the assignment check.
                attractionList =
                    attractionList.Where(
                        x => x.IsAttractionAssignedToCategory(int.Parse(ddlAttractionCategory.SelectedItem.Value))).
                        ToList<Attraction>();
            }

            // Archived attractions and those awaiting moderation are dropped, whether they came
            // from search or from the full list.
            attractionList = attractionList.Where(x => x.IsArchived == false && !x.RequiresModeration).ToList<Attraction>();

            IList<String> filterList = FilterCategoryList;
            if (filterList.Count > 0)
            {
                // Each filter entry removes the attractions assigned to it in turn, so an
                // attraction in any filtered category is excluded.
                foreach (var filterCatId in filterList)
                {
                    attractionList =
                        attractionList.Where(
                            a => a.IsAttractionAssignedToCategory(filterCatId) == false).
                            ToList<Attraction>();
                }
            }

            pnlNoResults.Visible = attractionList.Count() < 1;

            grdAttractions.CurrentPageIndex = page;
            // The pager appears only when the list exceeds one page: with PageSize 10, ten items
            // show no pager and eleven do.
            grdAttractions.AllowPaging = attractionList.Count() > grdAttractions.PageSize;
            grdAttractions.DataSource = attractionList;
            grdAttractions.DataBind();

            // The localized format string receives the final count after all filters; with no
            // results PagingData is empty.
            if (attractionList.Count() > 0)
                PagingData = String.Format(Localization.GetString("lblTotalEventsFound.Text", this.LocalResourceFile), attractionList.Count());
            else
                PagingData = "";

        }

        /// <summary>
        /// Set only by LoadPage, and holds the localized total-count text for the current result.
        /// </summary>
        protected string PagingData
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the row's content from the attraction list-view template. The attraction gets the
        /// culture, tab, settings and portal before the parser calls its ProcessToken for each
        /// token.
        /// </summary>
        protected void grdAttractions_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                Attraction attraction = (Attraction)e.Item.DataItem;

                // Get Template
                TemplateInfo tInfo = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.AttractionListViewTemplate, true);

                if (tInfo != null)
                {
                    string strCulture = "en-US";
                    // The invariant culture's name is an empty string, so in that case the row
                    // falls back to "en-US".
                    if (!string.IsNullOrEmpty(Thread.CurrentThread.CurrentCulture.ToString()))
                        strCulture = Thread.CurrentThread.CurrentCulture.ToString();

                    attraction.CurrentCulture = new CultureInfo(strCulture);
                    attraction.TabId = this.TabId;

                    attraction.ModuleSettings = this.EventPlannerSettings;
                    attraction.PortalId = this.PortalId;

                    // Parse template
                    PlaceHolder secContent = e.Item.FindControl("phContent") as PlaceHolder;
                    secContent.Controls.Add(TemplateController.ParseTemplate<Object>(tInfo, this, new ProcessTokenDelegate(attraction.ProcessToken), attraction));
                }
            }
        }

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            LoadPage(0);
        }

        protected void grdAttractions_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

    }
}
