/*
 * Lets an event editor email a chosen set of attendees registered for the event. The attendee grid
 * can be narrowed by an email search that goes through the query string: lnkSearch_Command
 * URL-encodes it into a redirect, and Page_Load decodes it back into the search box before
 * binding. Sending collects the checked addresses from the rows on screen, wraps the message in
 * the event's overriding template if one is set, and mails each valid, distinct address. The
 * number sent is shown in the result panel.
 */
using System;
using System.Linq;
using DotNetNuke.Entities.Users;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Mail;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using BLL = EventPlannerModule.BLL;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model;
using EventPlannerModule.Extensions;
using System.IO;
using System.Web;

namespace EventPlannerModule
{
    public class SendNotifications : EventControlBase
    {
        protected DotNetNuke.UI.UserControls.TextEditor txtMessage;
        protected TextBox txtEmailAddress;
        protected LinkButton lnkSearch;
        protected Panel pnlCanSend;
        protected DataGrid grdConfirmedAttendees;
        protected TextBox txtSubject;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected LinkButton lnkSendNotifications;
        protected LinkButton LinkButton1;
        protected Panel pnlResult;
        protected Panel pnlNoBookings;

        /// <summary>
        /// Only the first request binds the grid. Users without edit rights are sent to the event
        /// list.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!this.CanEditEvent())
                {
                    SendToEventListPage();
                }
                else
                {
                    NavigationWrapper navigation = new NavigationWrapper(Request.QueryString);
                    if (!String.IsNullOrEmpty(navigation.SearchValue))
                        txtEmailAddress.Text = HttpUtility.UrlDecode(navigation.SearchValue);

                    LoadPage(0);
                }
            }
        }

        /// <summary>
        /// Hides any earlier send result, then binds the attendees that match the search text. An
        /// empty result shows the no-bookings panel instead of the sending panel, and paging
        /// appears only when the attendees fill more than one page.
        /// </summary>
        private void LoadPage(int page)
        {
            this.pnlResult.Visible = false;
            IList<UserAddress> attendees = UserAddress.GetDetailsOfAllAttendeesRegisteredForEvent(this.EventId.Value, this.txtEmailAddress.Text);            
            
            grdConfirmedAttendees.CurrentPageIndex = page;
            grdConfirmedAttendees.AllowPaging = attendees.Count > grdConfirmedAttendees.PageSize;
            grdConfirmedAttendees.DataSource = attendees;
            grdConfirmedAttendees.DataBind();
            this.pnlNoBookings.Visible =  attendees.Count() < 1;
            this.pnlCanSend.Visible = attendees.Count() > 0;
        }

        protected void grdAttendees_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        protected void lnkSendNotifications_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Returns to the admin event list with no event, booking or dates selected.
                case "cancel":
                    EventPlannerModule.Model.NavigationWrapper navigation = new EventPlannerModule.Model.NavigationWrapper()
                    {
                        PageId = "AdminListEvents",
                        EventId = Null.NullInteger,
                        TabId = TabId,
                        Mid = ModuleId,
                        BookingId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        EventEndDate = Null.NullDate
                    };
                    this.Response.Redirect(navigation.GetNavigationUrl("Edit"));
                    break;

                case "send":
                    // Without an event id, nothing is sent and the page is left as it is.
                    if (this.EventId.HasValue)
                    {
                        List<string> e2AdressesToEmailTo = new List<string>();
                        int emailsSent = 0;                        
                        // The rich text is preferred and the plain text box is the fallback. If
                        // both are empty, a failure notice is shown before any address is
                        // collected.
                        string messageHtml = txtMessage.RichText.Text;
                        if(string.IsNullOrEmpty(messageHtml))
                            messageHtml = txtMessage.Text;
                        if (String.IsNullOrEmpty(messageHtml))
                        {
                            pnlResult.CssClass = "signUpToEventFailInfo";
                            this.pnlResult.Controls.Add(new Literal() { Text = "Please enter a message!" });
                            this.pnlResult.Visible = true;

                            return;
                        }
                        // Items holds only the rows of the grid page on screen, so checked
                        // attendees on other pages are not included.
                        foreach (DataGridItem gvr in grdConfirmedAttendees.Items)
                        {
                            CheckBox chkSelect = (CheckBox)gvr.FindControl("chkSelect");
                            if (chkSelect.Checked)
                            {
                                Label lblAttendeeEmail = (Label)gvr.FindControl("lblAttendeeEmail");                                
                                e2AdressesToEmailTo.Add(lblAttendeeEmail.Text);
                            }
                        }
                        emailsSent = SendEmails(e2AdressesToEmailTo, messageHtml);
                        // Subject and message are cleared only when at least one email went out,
                        // so a failed attempt keeps the text for another try.
                        if (emailsSent > 0)
                        {
                            txtSubject.Text = txtMessage.RichText.Text = txtMessage.Text = "";
                            pnlResult.CssClass = "signUpToEventSuccessInfo";
                            
                        }
                        else
                            pnlResult.CssClass = "signUpToEventFailInfo";

                        this.pnlResult.Controls.Add(new Literal() { Text = String.Format("{0} emails sent!", emailsSent) });
                        this.pnlResult.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the number of SendMail calls made, not the number of messages delivered. For
        /// example, two identical valid addresses plus one invalid address give 1: Distinct drops
        /// the exact repeat and IsValidEmail rejects the invalid one.
        /// </summary>
        int SendEmails(IList<string> emails, string message)
        {
            int emailsSent = 0;
            // we need to inject in the email content  into the email template
            if (!String.IsNullOrEmpty(Event.OverridenBookingDetailsTemplate))
            {
                try
                {
                    // read the template and then replace the html tags for subject, message
                    string content = File.ReadAllText(HttpContext.Current.Server.MapPath(Event.OverridenBookingDetailsTemplate));
                    // In the template, [DEFAULTCONTENT] takes the message, [BOOKINGCONFIRMTEXT]
                    // takes the subject and [EVENTNAME] is blanked. If the file cannot be read,
                    // the message is sent as entered.
                    message = content.Replace("[DEFAULTCONTENT]", message).Replace("[BOOKINGCONFIRMTEXT]", txtSubject.Text).Replace("[EVENTNAME]", "");
                }
                catch
                {
                }
            }

            foreach (var email in emails.Distinct())
            {
                if (email.IsValidEmail())
                {
                    // Each mail goes from the module's admin address as HTML, with the same
                    // subject and body for every recipient.
                    DotNetNuke.Services.Mail.Mail.SendMail(EventPlannerSettings.AdminEmailAddress, email, "", this.txtSubject.Text, message, "", "html", "", "", "", "");
                    emailsSent++;
                }
            }

            return emailsSent;
        }

        protected void grdConfirmedAttendees_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                UserAddress a = (UserAddress)e.Item.DataItem;
                Label lblRS = (Label)e.Item.FindControl("lblEventDate");
                // Shows the attendee's event start and end as a single "start - end" string.
                lblRS.Text = String.Format("{0} - {1}", Event.FormatDate(a.eventStartDate), Event.FormatDate(a.eventEndDate));
            }
        }

        /// <summary>
        /// Rebinds the grid at the requested page, the same as grdAttendees_PageIndexChanged.
        /// </summary>
        protected void grdBookings_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        /// <summary>
        /// Redirects back to this page with the search in the URL, so Page_Load restores it on the
        /// new request. An empty box leaves out the search value.
        /// </summary>
        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            NavigationWrapper navigation = new NavigationWrapper()
            {
                TabId = TabId,
                PageId = "SendNotifications",
                EventId = this.EventId.Value,
                Mid = this.ModuleId
            };
            if (!String.IsNullOrEmpty(txtEmailAddress.Text))
                navigation.SearchValue = HttpUtility.UrlEncode(txtEmailAddress.Text);


            Response.Redirect(navigation.GetNavigationUrl("Edit"), true);
        }
    }
}
