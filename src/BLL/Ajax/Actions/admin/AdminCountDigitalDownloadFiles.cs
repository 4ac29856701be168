/*
 * Returns the number of digital download files attached to an event for users who may manage or
 * add events; everyone else gets the text Not authorized.
 */
using System.Linq;
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    public class AdminCountDigitalDownloadFiles : AjaxAction
    {
        #region Public Methods

        public override string CreateOutput(HttpContext context)
        {
            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"].ToString())) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
            {
                // eventId must name an existing event, since its downloads are counted straight
                // away. The count goes into Message as text, for example 3.
                var eventId = int.Parse(context.Request["eventId"].ToString());
                var evt = EventController.GetEventByEventId(eventId, false);
                Message = evt.GetDigitalDownloads().Count().ToString();
            }
            else
                Message = "Not authorized";
            return base.CreateOutput(context);
        }

        #endregion
    }
}
