/*
 * Shows an event's existing reviews and a form for adding one, with ratings.js registered on every
 * request. On the first request, if the event exists and allows reviews, it sets the page title
 * and headers from the event name, binds the reviews, shows the empty-list message when there are
 * none, and points the save link at a client-side SaveReview call carrying the event id. Signed-in
 * users get their display name filled in; otherwise the page redirects to the Calendar page.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    public class AddNewEventReview : EventControlBase
    {
        protected Label lblExistingReviewsHeader;
        protected Label lblNoReviews;
        protected Repeater rpReviews;
        protected Label lblHeader;
        protected Label lblUsername;
        protected TextBox txtUsername;
        protected Label Label1;
        protected Label Label2;
        protected TextBox txtReview;
        protected HyperLink hypSave;
        protected HyperLink hypCancel;
        protected Label lblReviewAdded;
        protected Label Label6;

        protected void Page_Load(object sender, EventArgs e)
        {
            JsLoader.AddJavascriptFile(Page,"ratings.js");
            // Reviews are bound only on the first request; postbacks keep the repeater's view
            // state.
            if ( ! IsPostBack )
                LoadPage();            
        }

        void LoadPage()
        {
            // The null check comes first so AllowReviews is never read from a missing event.
            if (Event != null && Event.AllowReviews)
            {
                BasePage.Title = string.Format(Localization.GetString("lblPageTitle", LocalResourceFile), Event.EventName);
                rpReviews.DataSource = Event.Reviews;
                rpReviews.DataBind();
                lblNoReviews.Visible = Event.Reviews.Count < 1;
                lblExistingReviewsHeader.Text = string.Format(Localization.GetString("lblExistingReviewsHeader", LocalResourceFile), Event.EventName);
                lblHeader.Text = string.Format(Localization.GetString("lblHeader", LocalResourceFile), Event.EventName);
                // Saving happens in client script: the link calls SaveReview with the event id
                // instead of posting the page back.
                hypSave.NavigateUrl = $"javascript:SaveReview('{Event.EventId}');";

                // Anonymous visitors get an empty name box to fill in themselves.
                if (HttpContext.Current.User.Identity.IsAuthenticated)
                    txtUsername.Text = UserInfo.DisplayName;
            }
            else
            {
                // redirect back to calendar
                var nav = new NavigationWrapper
                {
                    BookingId = Null.NullInteger, 
                    EventEndDate = Null.NullDate, 
                    EventId = Null.NullInteger,
                    EventStartDate = Null.NullDate, 
                    Mid = Null.NullInteger, 
                    PageId = "Calendar", 
                    TabId = TabId
                };
                // The single-argument Redirect ends the current response, so nothing after it runs
                // for this request.
                Response.Redirect(nav.GetNavigationUrl());
            }
        }
    }
}
