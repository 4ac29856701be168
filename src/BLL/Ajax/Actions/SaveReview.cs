/*
 * Turns the posted eventId, rating, reviewer and review values into an unmoderated EventReview.
 * The review is saved, and the notification e-mail sent, only when the event exists, allows
 * reviews and the review passes ValidToSave. The reply is always JSON with a result flag and a
 * localized message.
 */
using System.Web;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Saves a visitor's review of an event (ratings.js SaveReview). It waits for moderation and the administrators
    /// are told of it. Returns {"result":bool,"message":text}.
    /// </summary>
    public class SaveReview : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            IsJson = true;
            int eventId, rating;
            int.TryParse(context.Request["eventId"], out eventId);
            // A missing or non-numeric rating becomes -1, and a bad eventId is left at 0 by
            // TryParse. Such input reaches the checks below instead of throwing.
            if (!int.TryParse(context.Request["rating"], out rating)) rating = -1;

            Event eventDetail = EventController.GetEventByEventId(eventId, true);
            var review = new EventReview
            {
                EventId = eventId,
                ModuleId = eventDetail == null ? -1 : eventDetail.ModuleId,
                Reviewer = context.Request["reviewer"],
                Review = context.Request["review"],
                Rating = rating,
                HasBeenModerated = false
            };

            if (eventDetail == null || !eventDetail.AllowReviews || !review.ValidToSave())
                return SerializeToJSON(new { result = false, message = Localization.GetString("lblReviewNotValid", SharedResourceLocation, Language) });

            // The review is saved before the notification goes out, and both use the TabModuleId
            // taken from the request.
            review.Save();
            review.SendNotificationEmail(TabModuleId);
            return SerializeToJSON(new { result = true, message = Localization.GetString("lblReviewSaved", SharedResourceLocation, Language) });
        }
    }
}
