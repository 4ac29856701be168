using EventPlannerModule.Data;
using DotNetNuke.Entities.Modules;

namespace EventPlannerModule.BLL.EventMap
{
    public class EventMap : BaseSatelliteModule
    {
        public EventMap()
		{
            
		}

        /// <summary>
        /// The HTML Template to use
        /// </summary>
        public string Template { get; set; }

        /// <summary>
        /// Whether we displaying a Road, Satelite, Hybred.
        /// </summary>
        public string MapDisplayType { get; set; }

        /// <summary>
        /// The Map Height.
        /// </summary>
        public int MapHeight { get; set; }

        /// <summary>
        /// Hide the sidebar with locations that need to be mapped, does nothing when in location only mode
        /// </summary>
        public bool HideLocationSideBar { get; set; }

        public bool CenterMapOnUsersLocation { get; set; }

        public int MapZoom { get; set; }

        /// <summary>
        /// Updates the EventMap
        /// </summary>
		public void Save()
		{
			ModuleController mc = new ModuleController();
            mc.UpdateTabModuleSetting(this.TabModuleId, "eventcalendarpageid", this.PageIdOfEventsCalendar.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "mapDisplayType", MapDisplayType);
            mc.UpdateTabModuleSetting(this.TabModuleId, "mapHeight", MapHeight.ToString());
            mc.UpdateTabModuleSetting(this.TabModuleId, "template", Template);
            mc.UpdateTabModuleSetting(this.TabModuleId, "HideLocationSideBar", HideLocationSideBar.ToString());
            mc.UpdateTabModuleSetting(TabModuleId, "TheMapZoom", MapZoom.ToString());
            mc.UpdateTabModuleSetting(TabModuleId, "CenterMapOnUsersLocation", CenterMapOnUsersLocation.ToString());
		}
        /// <summary>
        /// Load the map settings by tab module id
        /// </summary>
        /// <param name="tabModuleId"></param>
        /// <returns></returns>
		public static EventMap GetEventMapSettingsByTabModuleId(int tabModuleId)
		{
			var settings = EventController.LoadSettingsByTabModuleId(tabModuleId);
            if (settings["eventcalendarpageid"] != null)
			{
				var map = new EventMap()
				{
					PageIdOfEventsCalendar = int.Parse(EventController.GetSetting(settings, "eventcalendarpageid", -1).ToString()),
                    MapHeight = int.Parse(EventController.GetSetting(settings, "mapHeight", 300).ToString()),
					MapDisplayType = EventController.GetSetting(settings, "mapDisplayType", "Hybred View").ToString(),
					HideLocationSideBar = bool.Parse(EventController.GetSetting(settings, "HideLocationSideBar", "False").ToString()),
					Template = EventController.GetSetting(settings, "template", "EventMapLocationPopup.htm").ToString(),
                    CenterMapOnUsersLocation = bool.Parse(EventController.GetSetting(settings, "CenterMapOnUsersLocation", "False").ToString()),
                    MapZoom = int.Parse(EventController.GetSetting(settings, "TheMapZoom", "12").ToString()),
                    TabModuleId = tabModuleId
				};

				return map;

			}
			return null;
		}
    }
}
