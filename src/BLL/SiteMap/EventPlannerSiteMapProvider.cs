/*
 * Adds one sitemap entry for each active, undeleted event of the first event planner in a portal, all pointing at the
 * page that hosts its view control. When no such page exists, the sitemap gets no
 * event entries at all.
 */
using DotNetNuke.Services.Sitemap;
using System;
using System.Collections.Generic;
using System.Web;
using DotNetNuke.Entities.Tabs;
using EventPlannerModule.Model;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Common.Lists;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.SiteMap
{
	public class EventPlannerSiteMapProvider : SitemapProvider
	{
		/// <summary>
		/// Walks the portal's pages in the order TabController returns them and skips deleted pages
		/// and super tabs. It returns the first undeleted module on them whose control source
		/// matches the view control path, ignoring case.
		/// </summary>
		private ModuleInfo EventPlannerModuleOf(int portalId)
		{
			DotNetNuke.Entities.Modules.ModuleController moduleController = new ModuleController();
			IList<TabInfo> tabs = TabController.GetPortalTabs(portalId,Null.NullInteger,true,true);
			foreach(var tabInfo in tabs){
				if(tabInfo.IsDeleted || tabInfo.IsSuperTab)
					continue;

				var dicts = moduleController.GetTabModules(tabInfo.TabID);
				foreach(KeyValuePair<int,ModuleInfo> module in dicts){
					if(!module.Value.IsDeleted && module.Value.ModuleControl.ControlSrc.Equals("DesktopModules/EventPlannerModule/ViewEventPlannerModule.ascx",StringComparison.CurrentCultureIgnoreCase)  && !module.Value.IsDeleted){
						return module.Value;
					}
				}
			}
			return null;
		}
		public override List<SitemapUrl> GetUrls(int portalId,PortalSettings ps,string version)
		{
			List<SitemapUrl> allEventsSiteMapUrl = new List<SitemapUrl>();
			ModuleInfo eventPlanner = EventPlannerModuleOf(portalId);
			if (eventPlanner == null)
				return allEventsSiteMapUrl;

			
			IList<Event> events = EventController.GetAllEventsOrderedWithRecurringEvents(eventPlanner.ModuleID, portalId, false);
			foreach (var ev in events)
			{
				if (ev.IsActive && !ev.IsDeleted)
				{
					// Every entry gets the same priority of 0.5, a daily change frequency and the
					// current time as last-modified, whenever the event itself changed.
					allEventsSiteMapUrl.Add(new SitemapUrl { Priority = 0.5f, Url = ev.CreateViewEventDetailsUrl(true, eventPlanner.TabID), ChangeFrequency = SitemapChangeFrequency.Daily, LastModified = DateTime.Now });
				}
			}
			return allEventsSiteMapUrl;
		}
	}
}
