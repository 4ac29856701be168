/*
 * Emails every admin address tied to an event that a new review was submitted. It uses a fixed
 * template whose tokens are filled from the event by a local handler.
 */
using DotNetNuke.Common;
using DotNetNuke.Services.Localization;
using DotNetNuke.Services.Log.EventLog;
using DotNetNuke.Services.Mail;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using System;
using System.Dynamic;
using System.Web;
using System.Web.UI.WebControls;

namespace EventPlannerModule.BLL.SendEmails
{
    public class NewReviewSubmitted
    {
        public NewReviewSubmitted()
        {
        }

        /// <summary>
        /// Returns true after mailing every address, false when the template is missing or any
        /// exception occurs; mails sent before an exception are not undone.
        /// </summary>
        public bool SendEmail(Event eventObject, EventSettings settings)
        {
            try
            {
                //Template file Email
                var messagesubject = Localization.GetString("lblNewReviewSubmittedEmailSubject", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"));
                var templatefile = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), "AdminNewReviewSubmitted.htm", true);
                if (templatefile != null)
                {
                    // AdminEmailAddresses is an extension on the settings that yields the
                    // recipients for this event; with none, nothing is sent but true is still
                    // returned.
                    var emails = settings.AdminEmailAddresses(eventObject);

                    foreach (var email in emails)
                    {
                        // The template is parsed and rendered again for each recipient, with the
                        // event itself passed as the token data.
                        Mail.SendMail(settings.AdminEmailAddress, email, "", messagesubject, ControlHelper.RenderToHtmlString(TemplateController.ParseTemplate(templatefile, null, ProcessToken, eventObject)), "", "html", "", "", "", "");
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Token names match without regard to case because they are upper-cased; an unknown token
        /// is returned as its own name.
        /// </summary>
        private string ProcessToken(string tokenName, object eventDetail)
        {
            var booking = eventDetail as Event;

            switch (tokenName.ToUpper())
            {
                case "EVENTNAME":
                    return booking.EventName;

                default:
                    return tokenName;
            }
        }
    }
}
