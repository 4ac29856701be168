/*
 * Handles the approval link for a moderated attraction. It looks up the attraction named in the
 * query string and sends visitors without the manage-events role, or with an unknown id, to the
 * calendar. Otherwise it clears the moderation flag, saves, reindexes the attraction for search
 * and mails its creator, then shows a success message naming the attraction.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;
using EventPlannerModule.Data;
using DotNetNuke.Services.Exceptions;
using EventPlannerModule.WebControls;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Mail;
using DotNetNuke.Entities.Host;
using DotNetNuke.Entities.Portals;
using System.Globalization;

namespace EventPlannerModule
{
    public class ApproveAttraction : EventControlBase
    {
        protected Label lblSuccess;

        /// <summary>
        /// Approves the attraction that the moderation mail links to: it is listed and found from now on, and its
        /// creator is told. A visitor who may not manage events is sent back to the calendar.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            var nav = new NavigationWrapper(Request.QueryString);
            var attraction = Attraction.SingleOrDefault(x => x.AttractionId == nav.AttractionId);
            if (attraction == null || !HasManageEventsRole())
            {
                BounceUser();
                return;
            }

            // Only a still-flagged attraction is saved, reindexed and mailed, so opening the link
            // again just shows the success message.
            if (attraction.RequiresModeration)
            {
                attraction.RequiresModeration = false;
                attraction.Save();
                new EventPlannerModule.Lucene.AttractionSearch.LuceneSearchIndexer(PortalId, Context, "").AddUpdateAttractionToIndex(attraction);
                if (!string.IsNullOrEmpty(attraction.CreatorEmailAddress))
                    attraction.SendEventModeratedEmail(EventPlannerSettings, "");
            }
            // The name is HTML-encoded before it is placed in the localized message.
            lblSuccess.Text = string.Format(Localization.GetString("lblSuccess", LocalResourceFile), System.Web.HttpUtility.HtmlEncode(attraction.AttractionName));
        }

        private void BounceUser()
        {
            var navigation = new NavigationWrapper()
            {
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                Mid = Null.NullInteger,
                PageId = "Calendar",
                TabId = TabId
            };
            // Passing true ends the response at once.
            Response.Redirect(navigation.GetNavigationUrl(), true);
        }
    }
}
