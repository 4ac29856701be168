using DotNetNuke.Entities.Modules;
using System.Collections;

namespace EventPlannerModule.BLL.Search
{
    /// <summary>
    /// Contains the additional settings for a kewyword searchbox for events.
    /// This can be pasted on to other pages outside of the Event Planner page, and the end user can search for events.
    /// </summary>
    public class SearchWidget: BaseSatelliteModule
    {
        public SearchWidget()
            : base()
        {
        }

        /// <summary>
        /// Save the Search Widget settings to the database
        /// </summary>
        public void Save()
        {
            var objModules = new ModuleController();
            objModules.UpdateTabModuleSetting(this.TabModuleId, "eventcalendarpageid", this.PageIdOfEventsCalendar.ToString());
        }

        /// <summary>
        /// Get the Search Widget settings from the database
        /// </summary>
        /// <param name="tabModuleId">the tabmodule id of the search widget</param>
        /// <returns>a model containing the settings of the search widget</returns>
        public static SearchWidget GetEvenSearchSettingsByTabModuleId(int tabModuleId)
        {
            Hashtable settings = EventController.LoadSettingsByTabModuleId(tabModuleId);

            if (settings["eventcalendarpageid"] != null)
            {
                SearchWidget searchSettings = new SearchWidget()
                {
                    PageIdOfEventsCalendar = int.Parse(EventController.GetSetting(settings, "eventcalendarpageid", (-1)).ToString()),
                    TabModuleId = tabModuleId
                };
                
                return searchSettings;
            }
            return null;
        }
    }
}
