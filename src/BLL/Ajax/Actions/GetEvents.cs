/*
 * Answers the calendar's AJAX request with a JSON array of the events to show in a requested
 * window. CreateOutput reads the window, module, portal and tab from the request, along with
 * optional category, location, price, custom entity and attribute filters. It then either hands
 * all of them to a configured replacement class, or writes one JSON object for every item that
 * ShouldEventBeDisplay yields. CalculateEventColours supplies each object's colours from the
 * event, its first category, a coloured location or the module defaults. The finished text goes
 * into Message, with IsJson set, before base.CreateOutput produces the returned string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Runtime.Remoting;
using DotNetNuke;
using DotNetNuke.Services.Localization;
using Microsoft.ApplicationBlocks.Data;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Returns all events to the calendar control
    /// </summary>
    public class GetEvents : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            double startUnixDate = 0;
            double endUnixDate = 0;

            // Both bounds are read only when both are present. Otherwise, or when one fails to
            // parse, that value stays 0 (TryParse writes 0 on failure), and that 0 is what
            // ConvertFromUnixTimestamp receives.
            if (context.Request["start"] != null && context.Request["end"] != null)
            {
                double.TryParse(context.Request["start"].ToString(), out startUnixDate);
                double.TryParse(context.Request["end"].ToString(), out endUnixDate);
            }

            // The window is converted once and passed unchanged to every display check below.
            DateTime fromDate = EventController.ConvertFromUnixTimestamp(startUnixDate);
            DateTime toDate = EventController.ConvertFromUnixTimestamp(endUnixDate);

            // moduleId, portalId and tabId are required: int.Parse throws when any of them is
            // missing or not numeric, whereas category and location fall back to -1.
            int moduleId = int.Parse(context.Request["moduleId"]);
            int portalId = int.Parse(context.Request["portalId"]);

            int categoryId = -1;
            if (context.Request["categoryId"] != null)
            {
                // A present but non-numeric categoryId becomes 0 rather than -1, because TryParse
                // writes 0 on failure; the same holds for locationId below.
                int.TryParse(context.Request["categoryId"].ToString(), out categoryId);
            }

            int locationId = -1;
            if (context.Request["locationId"] != null)
            {
                int.TryParse(context.Request["locationId"], out locationId);
            }

            int tabId = int.Parse(context.Request["tabId"].ToString());

            // Each price stays null, meaning no bound, unless its value parses as a decimal; a bad
            // value is ignored rather than rejected.
            decimal? minPrice = null;
            decimal? maxPrice = null;
            if (context.Request["minPrice"] != null)
            {
                if (decimal.TryParse(context.Request["minPrice"], out decimal min))
                    minPrice = min;
            }

            if (context.Request["maxPrice"] != null)
            {
                if (decimal.TryParse(context.Request["maxPrice"], out decimal max))
                    maxPrice = max;
            }

            IList<int> customEntityTypes = ParseCustomEntities(context);
            IList<AttributeFilterDto> customAttributesFilter = ParseCustomAttributes(context);

            StringBuilder jsonData = new StringBuilder();

            // A non-empty setting names a replacement implementation; an empty one selects the
            // built-in JSON writer below.
            string customGetEventsAjax = CustomSettings.CustomControlExists(SettingName.CustomAjaxGetEvents);

            if (!String.IsNullOrEmpty(customGetEventsAjax))
            {
                // The setting is read as "TypeName,AssemblyName". Activator.CreateInstance takes
                // the assembly name first, so element 1 is passed before element 0.
                string[] classInstance = customGetEventsAjax.Split(',');
                ObjectHandle eventInstance = Activator.CreateInstance(classInstance[1], classInstance[0]);
                //Custom class must implement IGetEvents interface.
                var customEventController = eventInstance.Unwrap() as EventPlannerModule.BLL.Ajax.Interfaces.IGetEvents;
                // The replacement receives every parsed filter and the module settings and returns
                // the complete JSON text, so none of the built-in formatting below applies to it.
                jsonData = customEventController.CreateEventCalendarJson(moduleId, categoryId, locationId, fromDate, toDate, portalId, minPrice, maxPrice, customEntityTypes, customAttributesFilter, tabId, EventPlannerSettings);
            }
            else
            {
                jsonData.Append("[");

                // ShouldEventBeDisplay is given the window and all filters for each stored event,
                // and every item it yields becomes its own JSON object, so one event can appear
                // several times.
                foreach (var eventItem in EventController.GetAllEvents(moduleId, false, categoryId, locationId, true))
                {
                    //Determine if Event Should Display
                    foreach (var eventDetail in EventController.ShouldEventBeDisplay(eventItem, fromDate, toDate, portalId, minPrice, maxPrice, EventPlannerSettings.HideEventWhenFullyBooked, true, customEntityTypes, customAttributesFilter, locationId))
                    {
                        // The acronym is shown in preference to the name. Double quotes become
                        // spaces before JavaScriptStringEncode escapes the rest for use inside the
                        // quoted JSON value.
                        string eventDisplayed = HttpUtility.JavaScriptStringEncode(String.IsNullOrEmpty(eventDetail.EventAcronym) ? eventDetail.EventName.Replace('"', ' ') : eventDetail.EventAcronym.Replace('"', ' '));

                        jsonData.Append("{\"id\":\"" + eventDetail.EventId.ToString() + "\",");
                        jsonData.Append("\"title\":\"" + eventDisplayed + "\",");
                        // The text dates use the current culture's day and month names; the
                        // numeric fields that follow give the same moments as separate year,
                        // month, day, hour and minute strings.
                        jsonData.Append("\"start\":\"" + eventDetail.EventStartDate.ToString("ddd MMMM dd yyyy HH:mm:ss") + "\",");
                        jsonData.Append("\"end\":\"" + eventDetail.EventEndDate.ToString("ddd MMMM dd yyyy HH:mm:ss") + "\",");

                        jsonData.Append("\"endDateYear\":\"" + eventDetail.EventEndDate.Year.ToString() + "\",");
                        jsonData.Append("\"endDateMonth\":\"" + eventDetail.EventEndDate.Month.ToString() + "\",");
                        jsonData.Append("\"endDateDay\":\"" + eventDetail.EventEndDate.Day.ToString() + "\",");
                        jsonData.Append("\"endDateHour\":\"" + eventDetail.EventEndDate.Hour.ToString() + "\",");
                        jsonData.Append("\"endDateMinute\":\"" + eventDetail.EventEndDate.Minute.ToString() + "\",");

                        jsonData.Append("\"startDateYear\":\"" + eventDetail.EventStartDate.Year.ToString() + "\",");
                        jsonData.Append("\"startDateMonth\":\"" + eventDetail.EventStartDate.Month.ToString() + "\",");
                        jsonData.Append("\"startDateDay\":\"" + eventDetail.EventStartDate.Day.ToString() + "\",");
                        jsonData.Append("\"startDateHour\":\"" + eventDetail.EventStartDate.Hour.ToString() + "\",");
                        jsonData.Append("\"startDateMinute\":\"" + eventDetail.EventStartDate.Minute.ToString() + "\",");


                        string eventColor = "";
                        string eventFontColor = "";

                        // Both colours are always filled, from the first source that has a
                        // background or else from the module defaults.
                        CalculateEventColours(eventDetail, moduleId, out eventColor, out eventFontColor);

                        jsonData.Append("\"eventColor\":\"" + eventColor + "\",");
                        jsonData.Append("\"eventFontColor\":\"" + eventFontColor + "\",");

                        // The details link depends on the module's modal-popup setting and on the
                        // requesting tab.
                        jsonData.Append("\"signUpUrl\":\"" + eventDetail.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup, tabId) + "\",");
                        jsonData.Append("\"editUrl\":\"" + EditUrl(eventDetail, tabId, portalId, moduleId) + "\",");

                        jsonData.Append("\"backGroundImage\":\"" + BackgroundImage(eventDetail, portalId) + "\",");
                        // The all-day test reads the stored event, but the written value comes
                        // from the yielded item; other events get an empty allDay string. Every
                        // object ends in "}," so a separator is already in place for the next one.
                        if (eventItem.AllDayEvent)
                            jsonData.Append("\"allDay\":\"" + eventDetail.AllDayEvent.ToString() + "\"},");
                        else
                            jsonData.Append("\"allDay\":\"" + "" + "\"},");
                    }
                }

                // Drops the comma left by the last object; with no items nothing is removed and
                // the output is "[]".
                if (jsonData.ToString().EndsWith(","))
                    jsonData.Remove(jsonData.Length - 1, 1);

                jsonData.Append("]");
            }

            // The JSON text is passed on through Message and IsJson, and base.CreateOutput then
            // produces the returned string.
            IsJson = true;

            Message = jsonData.ToString();
            return base.CreateOutput(context);
        }

        /// <summary>
        /// Calculates event colours based on priority, returns an override defined event colour if there is no configured,
        /// than attempts from its category and than from its location, lastly it defaults to the module setting or the
        /// assigned default
        /// </summary>
        public void CalculateEventColours(Event eventObject, int moduleId, out string eventBackground, out string eventFontColour)
        {
            // Only the first category id is consulted; an event with no categories skips the
            // category step.
            EventCategory firstCategory = null;
            if (eventObject.EventCategories.Count() > 0)
                firstCategory = EventCategory.GetCategoryByCategoryId(moduleId, eventObject.EventCategories.First());

            // A location counts only when both its background and font colours are set, so a
            // location with just one colour never supplies a pair.
            EventLocation firstLocationWithColour = eventObject.EventLocations
                .Where(l => !String.IsNullOrEmpty(l.EventColor) && !String.IsNullOrEmpty(l.EventFontColor)).FirstOrDefault();

            eventFontColour = eventBackground = "";
            // The first source with a background wins and supplies its font colour too, even when
            // that font colour is empty.
            if (!String.IsNullOrEmpty(eventObject.EventColor))
            {
                eventBackground = eventObject.EventColor;
                eventFontColour = eventObject.EventFontColor;
            }
            else if (firstCategory != null && !String.IsNullOrEmpty(firstCategory.EventColor))
            {
                eventBackground = firstCategory.EventColor;
                eventFontColour = firstCategory.EventFontColor;
            }
            else if (firstLocationWithColour != null && !String.IsNullOrEmpty(firstLocationWithColour.EventColor))
            {
                eventBackground = firstLocationWithColour.EventColor;
                eventFontColour = firstLocationWithColour.EventFontColor;
            }

            // Background and font fall back to the module defaults separately. Example: with no
            // event colour and a first category with background "#c00" and an empty font colour,
            // the background stays "#c00" and the font becomes DefaultEventTextColor.
            if (String.IsNullOrEmpty(eventBackground))
            {
                eventBackground = EventPlannerSettings.DefaultEventColor;
            }

            if (String.IsNullOrEmpty(eventFontColour))
            {
                eventFontColour = EventPlannerSettings.DefaultEventTextColor;
            }
        }

        private string BackgroundImage(Event eventDetail, int portalId)
        {
            return "";
        }
    }
}
