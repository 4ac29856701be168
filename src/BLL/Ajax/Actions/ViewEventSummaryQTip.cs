/*
 * Renders the hover summary for one event as an HTML fragment. The handler reads several values
 * from the request: the event id, the portal, tab and tab module, the language, and a start and
 * end moment split into year, month, day, hour and minute. It then loads the event. If the current
 * user may view the event and it is not deleted, it parses the event summary hover template
 * against it. A ViewEventDetails built from those values supplies the token callback, and the
 * rendered HTML becomes the Message handed to the base output.
 */
using System;
using System.Web;
using System.Globalization;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    public class ViewEventSummaryQTip : AjaxAction
    {        
        public override string CreateOutput(HttpContext context)
        {
            // Ids default to -1 when the parameter is absent. A present but non-numeric value ends
            // up as 0, because int.TryParse writes 0 to its out argument when parsing fails.
            int eventId = -1;
            int portalId = -1;
            int tabId = -1;
            int tabModuleId = -1;

            if (context.Request["eventId"] != null)
                int.TryParse(context.Request["eventId"].ToString(), out eventId);

            if (context.Request["portalId"] != null)
                int.TryParse(context.Request["portalId"].ToString(), out portalId);

            if (context.Request["tabId"] != null)
                int.TryParse(context.Request["tabId"].ToString(), out tabId);

            var eventStart = DateTime.Now;
            var eventEnd = DateTime.Now;

            // Start date parts stay 0 when absent or unparsable; the end parts below follow the
            // same rule.
            int sy = 0;
            int smt = 0;
            int sd = 0;
            int sh = 0;
            int sm = 0;

            if (context.Request["startYear"] != null)
                int.TryParse(context.Request["startYear"].ToString(), out sy);

            if (context.Request["startMonth"] != null)
                int.TryParse(context.Request["startMonth"].ToString(), out smt);

            if (context.Request["startDay"] != null)
                int.TryParse(context.Request["startDay"].ToString(), out sd);

            if (context.Request["startHour"] != null)
                int.TryParse(context.Request["startHour"].ToString(), out sh);

            if (context.Request["startMinute"] != null)
                int.TryParse(context.Request["startMinute"].ToString(), out sm);

            int ey = 0;
            int emt = 0;
            int ed = 0;
            int eh = 0;
            int em = 0;

            if (context.Request["endYear"] != null)
                int.TryParse(context.Request["endYear"].ToString(), out ey);

            if (context.Request["endMonth"] != null)
                int.TryParse(context.Request["endMonth"].ToString(), out emt);

            if (context.Request["endDay"] != null)
                int.TryParse(context.Request["endDay"].ToString(), out ed);

            if (context.Request["endHour"] != null)
                int.TryParse(context.Request["endHour"].ToString(), out eh);

            if (context.Request["endMinute"] != null)
                int.TryParse(context.Request["endMinute"].ToString(), out em);

            if (context.Request["tabModuleId"] != null)
                int.TryParse(context.Request["tabModuleId"].ToString(), out tabModuleId);

            // The culture name falls back to en-US when the language parameter is missing or
            // empty. An unknown name makes the CultureInfo constructor throw once a template has
            // been found.
            string language = "en-US";
            if (!string.IsNullOrEmpty(context.Request["language"]))
                language = context.Request["language"];

            var eventObject = EventController.GetEventByEventId(eventId, true);
            var eventSummaryTemplatedHtml = string.Empty;
            // If any check fails, the output stays an empty string rather than an error.
            if (eventObject != null && eventObject.HasCurrentUserPermissionToViewEvent(portalId) && !eventObject.IsDeleted)
            {
                // The template folder is resolved to a physical path under the module's
                // Template/Layout directory, and the template name comes from the module settings.
                var template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.EventSummaryHoverTemplate, true);
                if (template != null)
                {
                    // Every start and end part must form a real date here. For example, a missing
                    // startMonth leaves a month of 0, and the DateTime constructor then throws
                    // ArgumentOutOfRangeException.
                    var viewDetails = new ViewEventDetails  {
                        CurrentCulture = new CultureInfo(language), 
                        EndDate = new DateTime(ey, emt, ed, eh, em, 0), 
                        Request = context.Request, 
                        StartDate = new DateTime(sy, smt, sd, sh, sm, 0), 
                        TabId = tabId, 
                        TabModuleId = tabModuleId
                    };

                    // ProcessToken is passed as a delegate, so template tokens are resolved
                    // against this request's dates, culture and tab values.
                    eventSummaryTemplatedHtml =
                        TemplateController.ParseTemplate(
                            template,
                            null,
                            viewDetails.ProcessToken,
                            eventObject).RenderToHtmlString();
                }
            }

            // The response is flagged as non-JSON before the base class builds it from Message.
            IsJson = false;
            Message = eventSummaryTemplatedHtml;

            return base.CreateOutput(context);
        }        
    }
}
