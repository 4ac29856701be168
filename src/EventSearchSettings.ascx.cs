/*
 * Stores which page hosts the event calendar for a search widget instance. LoadSettings fills a
 * drop-down with the portal's pages on the first request and selects the saved page, and
 * UpdateSettings saves the selected page id under this TabModuleId.
 */
using System;
using System.Collections.Generic;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.Search;

namespace EventPlannerModule
{
    public partial class EventSearchSettings : ModuleSettingsBase

    {
        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region DNN Settings Interface

        /// <summary>
        /// Only the first request builds the list, so on postback the user's choice is still there
        /// for UpdateSettings to read.
        /// </summary>
        public override void LoadSettings()
        {
            if (!IsPostBack)
            {
                

                ddlEventsPage.Items.Clear();

                //Get the portal ID and load my module Pages
                IList<TabInfo> allTabs = DotNetNuke.Entities.Tabs.TabController.GetPortalTabs(PortalId, Null.NullInteger, true, true);

                // Get the text to display for all hidden pages
                string hiddenText = "(Hidden!)";

                // Deleted pages and super tabs are left out; hidden pages keep their place with
                // the fixed suffix (Hidden!) appended, and each item's value is the page's TabID.
                foreach (TabInfo tabInfo in allTabs)
                {
                    // Skip over deleted tabs and "super tabs". Super tabs are neither
                    // Admin tabs nor regular tabs, e.g. Admin > HostSettings
                    if (!tabInfo.IsDeleted && !tabInfo.IsSuperTab)
                    {
                        string displayValue = tabInfo.TabID.ToString();

                        // Show all pages. If the tage is hidden, let the 
                        // hucksters know!
                        string displayText;
                        if (tabInfo.IsVisible)
                            displayText = tabInfo.TabName;
                        else
                            displayText = tabInfo.TabName + hiddenText;

                        ddlEventsPage.Items.Add(new System.Web.UI.WebControls.ListItem(displayText, displayValue));
                    }
                }

                // A saved page id that is not in the list selects nothing, and the drop-down falls
                // back to its first page.
                SearchWidget searchWidget = SearchWidget.GetEvenSearchSettingsByTabModuleId(TabModuleId);

                if (searchWidget != null)
                {
                    var eventsPageListItem =
                        ddlEventsPage.Items.FindByValue(searchWidget.PageIdOfEventsCalendar.ToString());
                    if (eventsPageListItem != null)
                        eventsPageListItem.Selected = true;
                }
            }
        }

        /// <summary>
        /// A new SearchWidget is built on every save, so only the page id and TabModuleId set here
        /// are stored; with no selection the page id keeps the SearchWidget default.
        /// </summary>
        public override void UpdateSettings()
        {
            SearchWidget searchWidget = new SearchWidget();

            if (ddlEventsPage.SelectedItem != null)
                searchWidget.PageIdOfEventsCalendar = int.Parse(ddlEventsPage.SelectedItem.Value);

            searchWidget.TabModuleId = TabModuleId;
            
            searchWidget.Save();
        }
        #endregion

        #region Public Page Objects

        protected System.Web.UI.UserControl lblEventsPage;

        /// <summary>
        /// EventsPage Dropdown
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList ddlEventsPage;

        #endregion
    }
}
