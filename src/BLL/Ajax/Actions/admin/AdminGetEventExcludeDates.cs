using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.Ajax;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    /// <summary>
    /// List the dates that are excluded from a recurring event, each with a link to delete it.
    /// </summary>
    public class AdminGetEventExcludeDates : AjaxAction
    {
        /// <summary>
        /// Create html output for event exclude dates
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override string CreateOutput(HttpContext context)
        {
            var outputStr = new StringBuilder();

            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"])) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
            {
                //find eventid
                var eventId = -1;
                int.TryParse(context.Request["eventId"], out eventId);
                
                //find event
                var eventObj = EventController.GetEventByEventId(eventId, false);

                outputStr.Append("<table class='stripe'>");

                //create header row
                outputStr.Append("<tr>");
                outputStr.AppendFormat("<td>{0}</td>", Localization.GetString("lblExcludeDates", SharedResourceLocation));
                outputStr.AppendFormat("<td>{0}</td>", Localization.GetString("lblAction", SharedResourceLocation));
                outputStr.Append("</tr>");
                
                //find culture to show dates as string 
                var culture = "en-US";
                if (!String.IsNullOrEmpty(context.Request["language"]))
                    culture = context.Request["language"];
                var cultureInfo = new CultureInfo(culture);

                if (eventObj != null && eventObj.RecurIgnoreDates.Count() > 0)
                {
                    var counter = 0;

                    foreach (var ignoreDate in eventObj.RecurIgnoreDates)
                    {
                        outputStr.Append("<tr>");
                        outputStr.AppendFormat("<td>{0}</td>", 
                            ignoreDate.IgnoreDate.ToString("d", cultureInfo.DateTimeFormat));
                        outputStr.AppendFormat("<td>{0}</td>", CreateDeleteLink(counter, eventObj.EventId));
                        outputStr.Append("</tr>");

                        counter++;
                    }
                }

                outputStr.Append("</table>");
            }

            IsJson = false;
            Message = outputStr.ToString();
            return base.CreateOutput(context);
        }

        /// <summary>
        /// Create hyperlink to delete excluded date
        /// </summary>
        /// <param name="count">index number to search in array of ignore dates </param>
        /// <param name="eventId">eventid to modify</param>
        /// <returns></returns>
        private string CreateDeleteLink(int count, int eventId)
        {
            return string.Format("<a href='javascript:DeleteExcludeDate({0},{1})'>Delete</a>", count, eventId);
        }
    }
}
