/*
 * Sends moderation emails for events: a notice to each admin address when an event awaits
 * moderation, and a result message to the event's creator saying whether it was approved or
 * rejected. Each send loads an HTML template from the module's email template folder and puts the
 * event, plus any admin message, into an ExpandoObject. TemplateController renders that object,
 * calling ProcessToken to fill in the tokens. Both public methods return true once sending
 * finishes and false when no template comes back or any step throws. They read
 * HttpContext.Current, so they need a live web request.
 */
using DotNetNuke.Common;
using DotNetNuke.Services.Localization;
using DotNetNuke.Services.Mail;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using System.Collections.Generic;
using System.Web;

namespace EventPlannerModule.BLL.SendEmails
{
    public class EventModeration
    {
        public bool SendEmailToAdmin(Event eventObject, EventSettings settings)
        {
            try
            {
                string sharedResourceFileName = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");

                string subject = Localization.GetString("lblNewEventToModerateEmailSubject", sharedResourceFileName);

                TemplateInfo template1 = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath(@"~/desktopmodules/EventPlannerModule/Template/Emails"), "AdminNewEventToModerate.htm", true);
                if (template1 != null)
                {
                    dynamic data = new System.Dynamic.ExpandoObject();
                    data.Event = eventObject;
                    // The recipients come from the settings for this particular event. Each
                    // address gets its own email, and an empty list sends nothing but still
                    // returns true.
                    List<string> lstAdminEmailAddresses = settings.AdminEmailAddresses(eventObject);

                    //Send the email to all the Admins
                    foreach (string emailAddress in lstAdminEmailAddresses)
                    {
                        // The template is rendered again for every recipient from the same data.
                        // The sender is always the single configured admin address.
                        Mail.SendMail(
                            settings.AdminEmailAddress,
                            emailAddress,
                            "",
                            subject,
                            TemplateController.ParseTemplate<dynamic>(template1, null, ProcessToken, (System.Dynamic.ExpandoObject)data).RenderToHtmlString(),
                            "",
                            "html",
                            "",
                            "",
                            "",
                            ""
                        );
                    }

                    // Reaching this line means every SendMail call returned without throwing. It
                    // does not confirm that any mail was delivered.
                    return true;

                }

                return false;
            }
            catch
            {
                // Every exception is swallowed, including a missing HttpContext. With several
                // admins, some emails may already have gone out before the failure.
                return false;
            }
        }

        public bool SendEmailToEventOwner(Event eventObject, EventSettings settings, string adminMessage)
        {
            try
            {
                string sharedResourceFileName = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");

                TemplateInfo template = null;
                // IsActive chooses the template. An active event gets AdminEventModerated.htm, and
                // an inactive one gets AdminEventModeratedRejected.htm.
                if (eventObject.IsActive)
                {
                    template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath(@"~/desktopmodules/EventPlannerModule/Template/Emails"), "AdminEventModerated.htm", true);
                }
                else
                {
                    template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath(@"~/desktopmodules/EventPlannerModule/Template/Emails"), "AdminEventModeratedRejected.htm", true);

                }

                if (template != null)
                {
                    dynamic data = new System.Dynamic.ExpandoObject();
                    data.Event = eventObject;
                    // This is stored so the ADMINMESSAGE token can show the moderator's note to
                    // the owner.
                    data.AdminMessage = adminMessage;

                    //Send the email to the single owner
                    Mail.SendMail(
                        settings.AdminEmailAddress,
                        eventObject.CreatorEmailAddress,
                        "",
                        Localization.GetString("lblEventToModeratedEmailSubject", sharedResourceFileName),
                        TemplateController.ParseTemplate<System.Dynamic.ExpandoObject>(template, null, ProcessToken, (System.Dynamic.ExpandoObject)data).RenderToHtmlString(),
                        "",
                        "html",
                        "",
                        "",
                        "",
                        ""
                    );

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
        /// Resolves one template token from the ExpandoObject, which is read through its
        /// IDictionary interface. Token names match without regard to case because of ToUpper, and
        /// text values are HTML-encoded because the mail body is HTML.
        /// </summary>
        private string ProcessToken(string tokenName, object data)
        {
            Event eventObj = null;
            string adminMessage = null;
            IDictionary<string, object> vals = data as IDictionary<string, object>;
            if (vals.ContainsKey("Event"))
                eventObj = vals["Event"] as Event;
            if (vals.ContainsKey("AdminMessage"))
                adminMessage = vals["AdminMessage"].ToString();

            switch (tokenName.ToUpper())
            {
                case "EVENTID":
                    return eventObj.EventId.ToString();
                case "CREATORUSERNAME":
                    return HttpUtility.HtmlEncode(eventObj.CreatorUsername);
                case "EVENTNAME":
                    return HttpUtility.HtmlEncode(eventObj.EventName);
                case "ADMINMESSAGE":
                    return HttpUtility.HtmlEncode(adminMessage);
                default:
                    // An unknown token renders as its own name, so a token "Foo" appears as "Foo"
                    // in the email.
                    return tokenName;
            }
        }
    }
}
