/*
 * Answers the map's AJAX request with JSON describing the module's locations that may appear on
 * the map, each carrying the HTML for its info popup. CreateOutput stores the request's culture
 * and tab in properties, loads the map settings and their layout template, and renders the
 * template once per location, with ProcessToken filling each token. ProcessToken reads those
 * stored properties when it builds the upcoming-events list, so they must be set before any
 * template is parsed. Any exception produces the same "No Markers" failure JSON as an empty
 * location list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Globalization;
using DotNetNuke.Services.Localization;
using DotNetNuke.Framework;
using EventPlannerModule.Extensions;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Returns all locations to the map.
    /// </summary>
    public class GetLocationsForMap : AjaxAction
    {
        private System.Globalization.CultureInfo CurrentCulture { get; set; }

        private int TabId { get; set; }

        public override string CreateOutput(HttpContext context)
        {
            string result;

            try
            {
                string currentLanguage = "en-US";
                // An empty or missing language means en-US; an unknown culture name throws and
                // ends in the catch block.
                if (!string.IsNullOrEmpty(context.Request["language"])) currentLanguage = context.Request["language"];
                this.CurrentCulture = new System.Globalization.CultureInfo(currentLanguage);
                // TabId is kept for ProcessToken, which builds the event links with it.
                this.TabId = int.Parse(context.Request["tabId"].ToString());
                this.IsJson = true;

                // moduleId must be numeric, otherwise int.Parse throws and the catch returns the
                // failure JSON; only locations flagged CanDisplayOnMap are kept.
                IList<EventLocation> locationsToMap = EventLocation.GetAllLocations(int.Parse(context.Request["moduleId"]), false, true).Where(x => x.CanDisplayOnMap == true).ToList();

                if (locationsToMap.Count() == 0)
                {
                    return "{\"result\":false, \"message\":\"No Markers\"}";
                }

                IList<EventLocation> eventsToReturn = new List<EventLocation>();
                EventMap.EventMap eventMapSettings = EventMap.EventMap.GetEventMapSettingsByTabModuleId(int.Parse(context.Request["mapTabModuleId"]));
                // The template is taken from the Layout folder under the module's directory and is
                // chosen by the map settings of mapTabModuleId.
                TemplateInfo template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), eventMapSettings.Template, true);

                // Without a template no location is added, so the response is a success with an
                // empty EventLocation list.
                if (template != null)
                {
                    foreach (EventLocation eventLocation in locationsToMap)
                    {
                        eventLocation.InfoPopupWindowContent = TemplateController.ParseTemplate<EventLocation>(template, null, ProcessToken, eventLocation).RenderToHtmlString();
                        eventsToReturn.Add(eventLocation);
                    }

                }

                var serializedJSON = SerializeToJSON(eventsToReturn);

                // The serialized list becomes the EventLocation member of an object whose result
                // is true.
                result = serializedJSON.Insert(0, "{\"result\":true, \"EventLocation\" :") + "}";

            }
            catch
            {
                result = "{\"result\":false, \"message\":\"No Markers\"}";
            }

            return result;


        }

        private string ProcessToken(string tokenName, object data)
        {
            var eventLocation = data as EventLocation;

            // Token names match regardless of case; an unknown name is returned as written, so it
            // appears in the popup unchanged.
            switch (tokenName.ToUpper())
            {
                case "LOCATIONPATHNAME":
                    // The path name is HTML-encoded and wrapped in a label span; the address
                    // tokens below return the stored text as it is.
                    return String.Format("<span class=\"eventMapLabels\">{0}</span>", HttpUtility.HtmlEncode(eventLocation.LocationPathName));
                case "ADDRESS1":
                    return eventLocation.Address1;
                case "ADDRESS2":
                    return eventLocation.Address2;
                case "CITY":
                    return eventLocation.City;
                case "REGION":
                    return eventLocation.Region;
                case "POSTCODE":
                    return eventLocation.Postcode;
                case "COUNTRY":
                    return eventLocation.Country;
                case "EVENTSLIST":
                    StringBuilder sb = new StringBuilder();

                    //Retrieve the next occurrence of each event at this location
                    IList<Event> matchingEvents = new List<Event>();

                    // For each event at this location, Take(1) keeps only the first item
                    // ShouldEventBeDisplay yields between yesterday and a year from now, with no
                    // price, entity, attribute or location-id filter.
                    foreach (Event eventItem in EventController.GetAllEvents(eventLocation.ModuleId, false, null, eventLocation.LocationId, true))
                    {
                        //Determine if Event Should Display
                        IList<EventPlannerModule.Data.AttributeFilterDto> searchAttributeList = new List<EventPlannerModule.Data.AttributeFilterDto>();
                        IList<int> entityIdList = new List<int>();
                        foreach (Event eventDetail in EventController.ShouldEventBeDisplay(eventItem,DateTime.Now.AddDays(-1),DateTime.Now.AddYears(1),this.PortalId,null,null,EventPlannerSettings.HideEventWhenFullyBooked, false, entityIdList, searchAttributeList, -1).Take(1))
                        {
                            matchingEvents.Add(eventDetail);
                        }

                    }

                    if (matchingEvents.Count() > 0)
                    {
                        // Labels come from the shared resource file; the list is sorted by start
                        // date, so the soonest event comes first.
                        sb.AppendFormat("<span class=\"eventMapLabels\">{0}</span>", Localization.GetString("lblUpcomingEvents", this.SharedResourceLocation));
                        sb.Append("<ul class=\"eventMapUpComingEvents\">");
                        foreach (var myEvent in matchingEvents.OrderBy(x => x.EventStartDate).ToList())
                        {
                            // Event names are HTML-encoded, and dates are formatted with the
                            // request's culture held in CurrentCulture.
                            sb.AppendFormat("<li><a href='{0}'>{1} - {2}</a></li>",myEvent.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup,TabId), HttpUtility.HtmlEncode(myEvent.EventName), myEvent.FormatDate(myEvent.EventStartDate,this.CurrentCulture));
                        }
                        sb.Append("</ul>");
                    }
                    else
                    {
                        sb.AppendFormat("<span class=\"eventMapLabels\">{0}</span>", Localization.GetString("lblNoUpcomingEvents", this.SharedResourceLocation));
                    }

                    return sb.ToString();
                default:
                    return tokenName;
            }


        }
    }
}
