/*
 * Records one occurrence of an event on the signed-in user's wish list. An anonymous caller gets
 * only the sign-in text; otherwise a MyWishList row is saved when needed, and the localized
 * confirmation is returned through the base CreateOutput.
 */
using System;
using System.Linq;
using System.Web;
using DotNetNuke.Services.Localization;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Puts an occurrence of an event (eventId and the start/end date parts) on the signed-in user's wish list, once.
    /// </summary>
    public class AddEventToWishList : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            var user = CurrentUser(PortalId);
            if (user == null)
            {
                Message = Localization.GetString("lblWishListSignIn", SharedResourceLocation, Language);
                return base.CreateOutput(context);
            }

            // int.Parse throws when eventId is missing or not a number. The start and end dates
            // come from the startYear…startMinute and endYear…endMinute request values, read
            // through ParseDate.
            int eventId = int.Parse(context.Request["eventId"]);
            DateTime start = ParseStartDate(context);
            // A row is saved only if the event exists and the user has no row for this event with
            // the same start, so a repeated click adds nothing. The confirmation is returned even
            // when nothing was saved.
            if (EventController.GetEventByEventId(eventId, true) != null
                && !Data.MyWishList.All().Where(x => x.UserId == user.UserID && x.EventId == eventId).ToList().Any(x => x.StartDate == start))
            {
                new Data.MyWishList { UserId = user.UserID, EventId = eventId, StartDate = start, EndDate = ParseEndDate(context) }.Save();
            }

            Message = Localization.GetString("lblAddedToWishList", SharedResourceLocation, Language);
            return base.CreateOutput(context);
        }
    }
}
