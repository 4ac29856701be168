/*
 * Stores and loads the display settings of an attractions widget as tab-module settings. Save
 * writes five string settings for the widget's TabModuleId, and GetEventWidgetByTabModuleId reads
 * them back with defaults, so both must use the same keys, including the mixed-case categoryId.
 */
using System.Web;
using DotNetNuke.Entities.Modules;

namespace EventPlannerModule.BLL.EventWidget
{
	public class AttractionWidget : BaseSatelliteModule
	{

		public AttractionWidget()
		{
		}

		/// <summary>
		/// Used to display an overview
		/// </summary>
		public string Template { get; set; }

		/// <summary>
		/// Used to display the details
		/// </summary>
		public string EventDetailsTemplate { get; set; }

		/// <summary>
		/// Category Id
		/// </summary>
		public int CategoryId { get; set; }

		/// <summary>
		/// Order by order or random
		/// </summary>
		public bool RandomOrder { get; set; }

		public void Save()
		{
			var moduleController = new ModuleController();

			moduleController.UpdateTabModuleSetting(TabModuleId, "eventcalendarpageid", PageIdOfEventsCalendar.ToString());
			moduleController.UpdateTabModuleSetting(TabModuleId, "template", Template);
			moduleController.UpdateTabModuleSetting(TabModuleId, "eventdetailstemplate", EventDetailsTemplate);
			moduleController.UpdateTabModuleSetting(TabModuleId, "categoryId", CategoryId.ToString());
			moduleController.UpdateTabModuleSetting(TabModuleId, "randomorder", RandomOrder.ToString());
		}

		public static AttractionWidget GetEventWidgetByTabModuleId(int tabModuleId)
		{

			var settings = EventController.LoadSettingsByTabModuleId(tabModuleId);

			// A missing template setting means the widget has never been saved, and null is
			// returned instead of a default widget.
			if (settings["template"] != null)
			{

				// Stored values are parsed back with int.Parse and bool.Parse; a missing page or
				// category setting defaults to -1, random order to false, and the templates to
				// their default file names.
				return new AttractionWidget
				{
					PageIdOfEventsCalendar = int.Parse(EventController.GetSetting(settings, "eventcalendarpageid", -1).ToString()),
					Template = EventController.GetSetting(settings, "template", "AttractionWidget.htm").ToString(),
					EventDetailsTemplate = EventController.GetSetting(settings, "eventdetailstemplate", "AttractionWidgetDetails.htm").ToString(),
					TabModuleId = tabModuleId,
					CategoryId = int.Parse(EventController.GetSetting(settings, "categoryId", -1).ToString()),
					RandomOrder = bool.Parse(EventController.GetSetting(settings, "randomorder", false).ToString())
				};

			}
			else return null;
		}
	}
}
