/*
 * Builds HTML event emails from file templates and sends them, either through the DNN Mail service
 * or over the portal's SMTP client with a PDF certificate attached. CreateEmailBody loads the
 * event, settles its occurrence dates and fetches the template through GetTemplateInfo. It renders
 * with an ExpandoObject model whose TabId, Event and UserMessage members ProcessToken reads back
 * for each token. SendSchedulerNotificationEmail wraps that body for the scheduled run, while
 * SendUserCertificateEmail renders its own template from the booking's event.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Text;
using System.Net.Mail;
using DotNetNuke.Services.Mail;
using DotNetNuke.Entities.Users;
using DotNetNuke.Entities.Portals;
using System.Dynamic;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Settings;
using DotNetNuke.Security.Permissions.Controls;
using DotNetNuke.Security;
using DotNetNuke.Web.UI.WebControls;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Controllers;
using DotNetNuke.Common;
using System.Web.Hosting;
using EventPlannerModule.Model;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Extensions;
using EventPlannerModule.BLL.PdfCreator;
using EventPlannerModule.Data;

namespace EventPlannerModule.BLL.SendEmails
{
    public class NotificationEmail
    {
        public NotificationEmail()
        {            
        }
 
       /// <summary>
       /// Returns an empty string when no template is found or a recurring event has no further
       /// date. eventDetailsName is set before either check, so the caller can still build a
       /// subject.
       /// </summary>
       private String CreateEmailBody(int eventId, int tabId, EventSettings settings, string includedMessage, DateTime? startDate, DateTime? endDate, out string eventDetailsName)
        {
            EventPlannerModule.Model.Event theEvent = EventController.GetEventByEventId(eventId, true);
            eventDetailsName = theEvent.EventName;

            // Explicit dates are used only when both are given. With one alone, the stored or
            // recurring dates apply.
            if (startDate != null && endDate != null)
            {
                theEvent.EventStartDate = (DateTime)startDate;
                theEvent.EventEndDate = (DateTime)endDate;
            }
            else if (theEvent.IsRecurringEvent && DateTime.Now > theEvent.EventStartDate)
            {
                // This is reached only when no explicit dates were passed, the event recurs and
                // its stored start is already past. The event's dates are then replaced in place
                // with those of the next occurrence.
                theEvent.EventEndDate = theEvent.GetNextDateEventWillRecurOn().endDate;
                theEvent.EventStartDate = theEvent.GetNextDateEventWillRecurOn().startDate;
                if (theEvent.EventEndDate.Year.Equals(1) || theEvent.EventStartDate.Year.Equals(1))
                    //no more dates to recur on, so dont send email
                    return "";
            }


            
            string resxFile = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
            string defaultSubject = String.Format(Localization.GetString("lblEmailNotificationSubject", resxFile), theEvent.EventName);

            StringBuilder returnString = new StringBuilder();

            // With null settings, as the scheduler path passes, the default sign-up notification
            // template is used.
            TemplateInfo templateInfo = GetTemplateInfo(theEvent.ThePortalId, settings);

            if (templateInfo != null)
            {
                // ProcessToken reads these three members by name, so every token it handles
                // depends on them being set here.
                dynamic model = new ExpandoObject();
                model.TabId = tabId;
                model.Event = theEvent;
                model.UserMessage = includedMessage;

                string bodyEmail =
                    TemplateController.ParseTemplate
                    (templateInfo, null, ProcessToken, (ExpandoObject)model).RenderToHtmlString();
                return bodyEmail;
            }

            return "";
        }

        /// <summary>
        /// Invited people to sign up/register to an event. Sending an email notification to the invited person.
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="eventId"></param>
        /// <param name="portalEmailAddress"></param>
        /// <param name="userEmailAddress"></param>
        /// <returns></returns>
        public bool SendSchedulerNotificationEmail(int portalId, int eventId, string portalEmailAddress, string userEmailAddress, int tabId)
        {
            try
            {
                string eventDetailsName;
                // Null settings and no dates mean the default template, the event's own or next
                // recurring dates, and an empty user message.
                string theBody = CreateEmailBody(eventId, tabId, null, "", null, null, out eventDetailsName);

                string resxFile = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
                string subject = String.Format(Localization.GetString("lblEmailNotificationSubject", resxFile), eventDetailsName);
              
                // An empty body, from a missing template or an ended recurrence, sends nothing and
                // returns false.
                if (!string.IsNullOrEmpty(theBody))
                {
                    Mail.SendMail(portalEmailAddress, userEmailAddress, "", subject, theBody, "", "html", "", "", "", "");
                    return true;
                }
                return false;
            }
            catch
            {
                // Any exception, including one from building the body, is swallowed and reported
                // only as false.
                return false;
            }
        }

        public bool SendUserCertificateEmail(BookingGuest guest, EventSettings settings, int tabId)
        {
            // This reads HttpContext.Current.Server directly, so unlike GetTemplateInfo it needs a
            // current HTTP context.
            TemplateInfo templateInfo = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"),
                                                                       settings.UserCertificateEmailTemplate, true);

            string resxFile = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
            string subject = Localization.GetString("lblEmailUserCertificateSubject", resxFile);
            StringBuilder returnString = new StringBuilder();

            
            if (templateInfo != null)
            {
                EventPlannerModule.Model.Event theEvent = guest.Booking.Event;
                // The booking's occurrence dates are written onto the event object the booking
                // refers to, so the rendered times are the ones the guest booked.
                theEvent.EventStartDate = guest.Booking.EventStartDate;
                theEvent.EventEndDate = guest.Booking.EventEndDate;
                              
                dynamic model = new ExpandoObject();
                model.TabId = tabId;
                model.Event = theEvent; 
                
                string bodyEmail =
                TemplateController.ParseTemplate
                (templateInfo, null, ProcessToken, (ExpandoObject)model).RenderToHtmlString();

                string firstName = guest.Address.FirstName;
                string surname = guest.Address.Surname;
                // The literal words FIRSTNAME and LASTNAME in the rendered HTML are replaced after
                // token parsing, and the match is case-sensitive.
                string replaceAdminMessage = bodyEmail.Replace("FIRSTNAME", firstName)
                                              .Replace("LASTNAME", surname);

                // Exceptions from building the PDF or from sending are not caught here and reach
                // the caller.
                using (SmtpClient smtpClient = EventSettings.GetPortalSMTPServer())
                {
                    using (MailMessage mm = new MailMessage(settings.AdminEmailAddress, guest.Address.EmailAddress, subject,  replaceAdminMessage))
                    {
                        mm.IsBodyHtml = true;
                        BookingToCertificate bookingToCert = new BookingToCertificate(guest, settings);
                        mm.Attachments.Add(new Attachment(bookingToCert.CreateCertificatePDF(), "User_certificate.pdf", "application/pdf"));

                       smtpClient.Send(mm);
                    }
                }
                return true;
            }

            // False means only that the certificate template was not found, and nothing was sent.
            return false;
        }

        private TemplateInfo GetTemplateInfo(int portalId, EventSettings settings)
        {
            // This name is kept when settings are null; otherwise the module's configured
            // notification template is used.
            string templateName = "UserSignUpToEventNotification.htm";
            if (settings != null)
                templateName = settings.UserNotificationEmailTemplate;

            var currentContext = HttpContext.Current;
            // Without a current context, the folder is resolved through HostingEnvironment.
            if (currentContext == null)
            {
                //for scheduler, httpcontext.current is null, so Server.MapPath and HttpContext.Current.Server.MapPath will give error
                return TemplateController.GetTemplate(HostingEnvironment.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"),
                                                                       templateName, true);
            }
            
            return TemplateController.GetTemplate(currentContext.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"),
                                                                       templateName, true);
        }

        /// <summary>
        /// Returns true when any listed user has newUser's UserID, and false for an empty list.
        /// Every entry is checked, with no early exit.
        /// </summary>
        private static Boolean HaveWeAlreadySentUserEmail(List<UserInfo> users, UserInfo newUser)
        {
            Boolean NotFoundYetSoSendEmail = false;
            foreach (var user in users)
                if (user.UserID == newUser.UserID)
                    NotFoundYetSoSendEmail = true;
            return NotFoundYetSoSendEmail;
        }
        
        /// <summary>
        /// The token name is upper-cased before matching, so tokens match in any case. Unknown
        /// tokens come back as their own name, unchanged.
        /// </summary>
        private String ProcessToken(String tokenName, dynamic data)
        {
            //data is the model passed in when post-processing the tokens
            EventPlannerModule.Model.Event theEvent = data.Event as Model.Event;
            int tabId = (int)data.TabId; 

            switch (tokenName.ToUpper())
            {
                case "USERMESSAGE":
                    return (string)data.UserMessage;
                case "EVENTDETAILSLINK":
                    // The link is '#' when tabId is below 1, when registration is off, or when
                    // fewer than one space is left on the start date. For example, tabId 0 gives
                    // '#' before the event is looked at.
                    if (tabId < 1)
                        return "#";
                                              
                    if (!theEvent.AllowRegistration || theEvent.NumberOfSpacesCurrentlyAvailable(theEvent.EventStartDate) < 1)
                        return "#";
                    else if (theEvent.AllowUsersToSignUpToEvent(theEvent.ThePortalId))
                    {
                        string url = theEvent.CreateSignUpToEventUrl(tabId);

                        //this replacement doesnt seem to work for local hosts, but we add prefix in case it comes via outside email as a local host
                        if (!url.StartsWith("http://"))
                        {
                            // The host comes from the current request, which in a scheduled run is
                            // the simulated one.
                            url = "http://" + HttpContext.Current.Request.Url.DnsSafeHost + url;
                        }

                        return url;
                    }
                    else
                    {
                        return "#";
                    }
                case "EVENTNAME":
                    return theEvent.EventName;
                case "EVENTDESCRIPTION":
                    return theEvent.EventDescription;
                case "EVENTSTARTTIME":
                    // The dates are those the caller left on the event, so a recurring event shows
                    // its next occurrence.
                    return theEvent.FormatDate(theEvent.EventStartDate);
                case "EVENTENDTIME":
                    return theEvent.FormatDate(theEvent.EventEndDate);
                default:
                    return tokenName;
            }
        }
    }
}
