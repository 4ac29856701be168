using System;
using System.Web;
using DotNetNuke.Services.Localization;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Takes an occurrence of an event (eventId and the start date parts) off the signed-in user's wish list.
    /// </summary>
    public class DeleteEventFromWishList : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            var user = CurrentUser(PortalId);
            if (user == null)
            {
                Message = Localization.GetString("lblWishListSignIn", SharedResourceLocation, Language);
                return base.CreateOutput(context);
            }

            int eventId = int.Parse(context.Request["eventId"]);
            DateTime start = ParseStartDate(context);
            Data.MyWishList.Delete(x => x.UserId == user.UserID && x.EventId == eventId && x.StartDate == start);

            Message = Localization.GetString("lblDeletedFromWishList", SharedResourceLocation, Language);
            return base.CreateOutput(context);
        }
    }
}
