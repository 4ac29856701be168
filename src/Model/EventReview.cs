/*
 * Holds one user's review of an event. It renders the rating as star icons, checks the fields
 * before saving, saves and deletes through SqlDataProvider, and sends a notice through
 * NewReviewSubmitted. EventDetail reloads the event from EventId on every read.
 */
using System.Collections.Generic;
using System.Text;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.SendEmails;

namespace EventPlannerModule.Model
{
    public class EventReview
    {
        public EventReview()
        {
        }

        public Event EventDetail
        {
            get
            {
                return EventController.GetEventByEventId(EventId, true);
            }
        }

        public int ReviewId { get; set; }
        public int Rating { get; set; }
        public int EventId { get; set; }
        public int ModuleId { get; set; }
        public string Reviewer { get; set; }
        public string Review { get; set; }

        public bool HasBeenModerated { get; set; }

        public string RatingHtml
        {
            get {
                var ratingStar = new StringBuilder();
                // Formatting with "f" and parsing back keeps the whole number. For example, Rating
                // 3 gives three full stars from the first loop and two empty stars from the
                // second, so ratings from 0 to 5 always give five icons; a rating above 5 gives
                // only full stars.
                var ratingPoint = decimal.Parse(Rating.ToString("f"));
                for (var i = 0; i < ratingPoint; i++)
                {
                    ratingStar.Append("<i class=\"fa fa-star fa-lg ratingFullStar\"></i> ");
                }


                while(ratingPoint < 5)
                {
                    ratingStar.Append("<i class=\"fa fa-star-o fa-lg\"></i> ");
                    ratingPoint = ratingPoint + 1;
                }
                return ratingStar.ToString();
            }
        }

        public void Save()
        {
            // Save does not call ValidToSave, so callers that need the check must run it first.
            SqlDataProvider.InsertUpdateReview(this);
        }

        public void SendNotificationEmail(int tabModuleId)
        {
            var emailer = new NewReviewSubmitted();
            emailer.SendEmail(this.EventDetail, EventController.GetEventSettingsByTabModuleId(tabModuleId));
        }

        public void Delete()
        {
            SqlDataProvider.DeleteReview(ReviewId);
        }

        public bool ValidToSave()
        {
            // A review needs a non-empty reviewer and text, a positive EventId and a rating from 0
            // to 5 inclusive; ReviewId and ModuleId are not checked.
            if (string.IsNullOrEmpty(Reviewer) || string.IsNullOrEmpty(Review) || EventId <= 0 || Rating < 0 || Rating > 5)
            {
                return false;
            }
            return true;
        }

        public static IList<EventReview> GetAllModuleReviews(int moduleId)
        {
            return SqlDataProvider.GetAllModuleReviews(moduleId);
        }

        public static IList<EventReview> GetAllEventReviews(int eventId)
        {
            return SqlDataProvider.GetAllEventReviews(eventId);
        }


    }
}
