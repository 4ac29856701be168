/*
 * Edits the per-tab-module settings of the event map. LoadSettings fills the template and page
 * drop-downs, then shows any saved EventMap values. UpdateSettings reads the controls back into a
 * fresh EventMap and saves it. LoadSettings only builds the form on the first request, so
 * posted-back choices are still in the controls when UpdateSettings reads them. The two methods
 * share nothing but the page controls and the TabModuleId that keys both the read and the save.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.EventMap;
using EventPlannerModule.BLL.TemplateEngine;

namespace EventPlannerModule
{
    public partial class EventPlannerMapModuleSettings : ModuleSettingsBase

    {
        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region DNN Settings Interface

        /// <summary>
        /// Runs only when not posted back; rebuilding the lists on a postback would wipe the user's
        /// choices before UpdateSettings reads them.
        /// </summary>
        public override void LoadSettings()
        {
            if (!IsPostBack)
            {
                // Clearing first leaves the lists holding exactly the templates and pages added
                // below.
                ddlEventsPage.Items.Clear();
                ddlMapTemplate.Items.Clear();

                // Each template found in the Layout folder becomes an item whose text is its Name;
                // the saved Template setting is later matched against this text.
                IList<TemplateInfo> templateInfos = TemplateController.GetTemplates(Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"));

                foreach (TemplateInfo templateInfo in templateInfos)
                {
                    ddlMapTemplate.Items.Add(templateInfo.Name);
                }

                //Get the portal ID and load my module Pages
                IList<TabInfo> allTabs = DotNetNuke.Entities.Tabs.TabController.GetPortalTabs(PortalId, Null.NullInteger, true, true);

                // Get the text to display for all hidden pages
                string hiddenText = Localization.GetString("TabHidden", LocalResourceFile);

                // Each kept page becomes an item whose value is its TabID as a string, which
                // FindByValue here and int.Parse in UpdateSettings rely on; hidden pages get the
                // localized TabHidden text appended.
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

                        ddlEventsPage.Items.Add(new ListItem(displayText, displayValue));
                    }
                }

                // With the selection cleared and no saved page matched, the drop-down falls back
                // to showing its first page.
                ddlEventsPage.ClearSelection();

                // Check to see if a setting has been set
                EventMap eventMapSettings = EventMap.GetEventMapSettingsByTabModuleId(TabModuleId);

                if (eventMapSettings != null)
                {
                    // A saved page that is no longer in the list, because it was deleted or is a
                    // super tab, finds no item, and the selection stays cleared.
                    ListItem eventsPageLi = ddlEventsPage.Items.FindByValue(eventMapSettings.PageIdOfEventsCalendar.ToString());
                    if (eventsPageLi != null)
                        eventsPageLi.Selected = true;

                    chkCenterMapOnUsersLocation.Checked = eventMapSettings.CenterMapOnUsersLocation;
                    chkHideLocationSideBar.Checked = eventMapSettings.HideLocationSideBar;

                    txtMapHeight.Text = eventMapSettings.MapHeight.ToString();

                    ddlDisplayType.ClearSelection();
                    // The display type is matched by item text, the same text UpdateSettings
                    // stores.
                    ddlDisplayType.Items.FindByText(eventMapSettings.MapDisplayType).Selected = true;

                    ListItem templateLi = ddlMapTemplate.Items.FindByText(eventMapSettings.Template);
                    if (templateLi != null)
                        templateLi.Selected = true;

                    dlInitialZoom.ClearSelection();
                    // Zoom is matched by the text form of the saved integer, e.g. a saved MapZoom
                    // of 12 selects the item whose text is "12".
                    dlInitialZoom.Items.FindByText(eventMapSettings.MapZoom.ToString()).Selected = true;
                }
                else
                {
                    // With no saved settings the form defaults to the EventMapLocationPopup.htm
                    // template, when that file is listed, and to a height of 300.
                    ListItem templateLi = ddlMapTemplate.Items.FindByText("EventMapLocationPopup.htm");
                    if (templateLi != null)
                        templateLi.Selected = true;

                    txtMapHeight.Text = "300";
                }
            }
        }

        /// <summary>
        /// A new EventMap is built on every save instead of editing the stored one, so every field
        /// that should persist must be set here before Save.
        /// </summary>
        public override void UpdateSettings()
        {
            // if no settings exist or if settings have changed, add events 
            EventMap eventMapSettings = new EventMap();

            eventMapSettings.TabModuleId = TabModuleId;

            // The page id is only set when a page is selected; otherwise it keeps whatever default
            // EventMap gives it.
            if (ddlEventsPage.SelectedItem != null)
                eventMapSettings.PageIdOfEventsCalendar = int.Parse(ddlEventsPage.SelectedItem.Value);

            eventMapSettings.MapDisplayType = ddlDisplayType.SelectedItem.Text;
            int mapHeight;
            // A height that is not a whole number keeps the previously saved height, or 300 when
            // nothing was saved; e.g. entering "tall" with a saved height of 450 stores 450 again.
            if (!int.TryParse(txtMapHeight.Text, out mapHeight))
            {
                EventMap savedSettings = EventMap.GetEventMapSettingsByTabModuleId(TabModuleId);
                mapHeight = savedSettings != null ? savedSettings.MapHeight : 300;
            }
            eventMapSettings.MapHeight = mapHeight;
            eventMapSettings.Template = ddlMapTemplate.SelectedItem.Text;
            eventMapSettings.HideLocationSideBar = chkHideLocationSideBar.Checked;
            eventMapSettings.CenterMapOnUsersLocation = chkCenterMapOnUsersLocation.Checked;
            // The zoom item's text, not its value, is parsed, matching how LoadSettings selects it
            // by text.
            eventMapSettings.MapZoom = int.Parse(dlInitialZoom.SelectedItem.Text);

            eventMapSettings.Save();
        }

        #endregion

        #region Public Page Objects

        protected System.Web.UI.UserControl lblEventsPage;

        protected System.Web.UI.WebControls.DropDownList ddlEventsPage;

        protected System.Web.UI.UserControl lblMapTemplate;

        protected System.Web.UI.WebControls.DropDownList ddlMapTemplate;

        protected System.Web.UI.UserControl plMapHeight;

        protected System.Web.UI.WebControls.TextBox txtMapHeight;

        protected System.Web.UI.WebControls.Label lblPx;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;

        protected System.Web.UI.UserControl plMapDisplay;

        protected System.Web.UI.WebControls.DropDownList ddlDisplayType;

        protected System.Web.UI.UserControl plMapZoom;

        protected System.Web.UI.WebControls.DropDownList dlInitialZoom;

        protected System.Web.UI.UserControl lblHideLocationsSideBar;

        protected System.Web.UI.WebControls.CheckBox chkHideLocationSideBar;

        protected System.Web.UI.UserControl lblCenterMapOnUsersLocation;

        protected System.Web.UI.WebControls.CheckBox chkCenterMapOnUsersLocation;

        #endregion
    }
}
