/*
 * Removes one entry, chosen by its zero-based position, from an event's recurring ignore dates. It
 * answers with JSON result true when the user may manage or add events and false otherwise.
 */
using System.Collections.Generic;
using System.Web;
using EventPlannerModule.BLL.RecurringEvents;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminDeleteRecurringExcludeDate : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
		    IsJson = true;
            bool success = false;

            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"])) ||
		        HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
		    {
		        var eventId = int.Parse(context.Request["eventId"]);
                var availablityEvent = EventController.GetEventByEventId(eventId, false);
                var newIgnoreDates = new List<RecurringEventIgnoreDate>();
                // Copies every ignore date except the one at index excludeId. For example,
                // excludeId 1 on three dates keeps the first and third, and an out-of-range index
                // removes nothing.
                int i = 0;
                var excludeId = int.Parse(context.Request["excludeId"]);
                foreach (var item in availablityEvent.RecurIgnoreDates)
                {
                    if (i != excludeId)
                        newIgnoreDates.Add(item);
                    i++;
                }

                // The filtered list is serialized back onto the event object before the module
                // cache is cleared.
                availablityEvent.RecurringEventIgnoreObject = EventController.SerializeObject(newIgnoreDates);
                success = true;

                EventController.ClearModuleCache(TabModuleId, int.Parse(context.Request["moduleId"]), PortalId); 
		    }
            // The JSON reply is built by hand rather than through the base output.
            return string.Format("{{\"result\":{0}}}", success.ToString().ToLower());
        }

        #endregion
	}
}
