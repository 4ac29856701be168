/*
 * Shows a map linked to an event planner module. On every load it registers CSS and jQuery
 * libraries and reads this tab module's map settings. It shows a localized error when the settings
 * are missing or invalid. Otherwise it copies them into public properties and sets the calendar's
 * tab and tab-module ids on AjaxCommonMethods. HttpHandlerPath gives the address of the AJAX
 * handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.EventMap;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.Ajax.Actions;
using EventPlannerModule.BLL.TemplateEngine;

namespace EventPlannerModule
{
    public partial class EventPlannerMapModule : PortalModuleBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            CSSTools.AddCss(this.Page, PortalId, false);
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration(DotNetNuke.Framework.JavaScriptLibraries.CommonJs.jQuery);
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration(DotNetNuke.Framework.JavaScriptLibraries.CommonJs.jQueryUI);
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration(DotNetNuke.Framework.JavaScriptLibraries.CommonJs.jQueryMigrate);
            

            // The no-bootstrap class is applied both when responsive layout is off and when no
            // valid settings exist.
            if (EventMap != null && EventMap.HasValidEventPlannerSettings)
            {
                if (!EventMap.EventPlannerSettings.EnableResponsiveLayout)
                    pnlMapDetails.Attributes.Add("class", "epmNoBootstrap");
            }
            else
                pnlMapDetails.Attributes.Add("class", "epmNoBootstrap");
   
            // the values the markup reads are set on every load, postbacks of other modules on the page included
            {
                // The error panel is cleared first, so repeated loads do not stack error labels.
                pnlErrorMessage.Controls.Clear();
                if (EventMap == null)
                {
                    pnlErrorMessage.Controls.Add(new Label() { Text = Localization.GetString("lblNoSettings", base.LocalResourceFile) });
                }
                else if (!EventMap.HasValidEventPlannerSettings)
                {
                    pnlErrorMessage.Controls.Add(new Label() { Text = Localization.GetString("lblInvalidSettings", base.LocalResourceFile) });
                }
                else
                {
                    // The calendar's tab and tab-module ids are stored on AjaxCommonMethods only
                    // when the settings are valid.
                    AjaxCommonMethods.CalendarModuleTabModuleId = EventMap.TabModuleIdOfEventsCalendar.Value;
                    AjaxCommonMethods.CalendarTabId = EventMap.PageIdOfEventsCalendar;



                    pnlErrorMessage.Visible = false;
                    // The height and the module ids are turned into strings here, so the
                    // properties below hold text.
                    MapHeight = EventMap.MapHeight.ToString();
                    MapDisplayType = EventMap.MapDisplayType;
                    ModuleIdOfEventPlanner = EventMap.ModuleIdOfEventsCalendar.ToString();
                    TabModuleIdOfEventPlanner = EventMap.TabModuleIdOfEventsCalendar.ToString();
                    TabIdOfEventPlanner = EventMap.PageIdOfEventsCalendar.ToString();
                    HideLocationSideBar = EventMap.HideLocationSideBar;
                    CenterMapOnUser = EventMap.CenterMapOnUsersLocation;
                    MapZoom = EventMap.MapZoom;
                    GoogleMapApiKey = EventMap.EventPlannerSettings.GoogleMapApiKey;

                }
            }
        }

        protected string GoogleMapApiKey { get; set; }

        public int MapZoom { get; set; }

        public bool CenterMapOnUser { get; set; }

        public bool HideLocationSideBar { get; set; }

        public string TabIdOfEventPlanner { get; set; }

        public string TabModuleIdOfEventPlanner { get; set; }

        public string ModuleIdOfEventPlanner { get; set; }

        public string MapDisplayType { get; set; }

        public string MapHeight { get; set; }

        public string HttpHandlerPath
        {
            get
            {
                // Joins ControlPath, the handler file name and the URL-decoded portal alias as the
                // "alias" query value.
                return string.Format("{0}EventPlannerHandler.ashx?alias={1}", ControlPath, Server.UrlDecode(PortalAlias.HTTPAlias));
            }
        }

        public EventMap EventMap
        {
            get
            {
                // Each read calls GetEventMapSettingsByTabModuleId again; this class keeps no
                // copy, so Page_Load fetches the settings once per read.
                return EventMap.GetEventMapSettingsByTabModuleId(TabModuleId);
            }
        }
    }
}
