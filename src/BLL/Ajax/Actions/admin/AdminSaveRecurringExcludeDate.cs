using System;
using System.Web;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.RecurringEvents;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    /// <summary>
    /// If the event doesn't already have the excluded date then save it.
    /// </summary>
    public class AdminSaveRecurringExcludeDate : AjaxAction
    {
        /// <summary>
        /// If the event doesn't already have the excluded date then save it.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override string CreateOutput(HttpContext context)
        {
            IsJson = true;
            var result = false;

            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"])) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
            {
                var eventObj = EventController.GetEventByEventId(int.Parse(context.Request["eventId"]), false);
                var excludeDate = DateTime.Parse(context.Request["ExcludeDate"], CurrentCultureInfo);
                if (!eventObj.IgnoreDatesExists(excludeDate))
                {
                    //add exclude date to event
                    var ignoreDates = eventObj.RecurIgnoreDates;
                    ignoreDates.Add(new RecurringEventIgnoreDate
                    {
                        IgnoreDate = excludeDate
                    });

                    //update ignore dates text
                    eventObj.RecurringEventIgnoreObject = EventController.SerializeObject(ignoreDates);
                    result = true;
                    EventController.ClearModuleCache(TabModuleId, int.Parse(context.Request["moduleId"]), PortalId);
                }
            }
            return string.Format("{{\"result\":{0}}}", result.ToString().ToLower());
        }
    }
}
