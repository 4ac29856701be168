/*
 * Answers the map search box with JSON listing the module's map-enabled locations whose path name
 * contains the search term, ignoring case; an empty term returns them all. Each returned location
 * is tagged with its index in the full map-enabled list. Any exception, or a module with no
 * map-enabled locations, gives the "No Markers" failure JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Returns the locations for the map search.
    /// </summary>
    public class GetLocationsForMapSearch : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            string result;

            try
            {
                string currentLanguage = "en-US";
                if (!string.IsNullOrEmpty(context.Request["language"])) currentLanguage = context.Request["language"];

                //Tell our template that we are outputting JSON
                this.IsJson = true;

                IList<EventLocation> locationsToMap = EventLocation.GetAllLocations(int.Parse(context.Request["moduleId"]), false, true).Where(x => x.CanDisplayOnMap == true).ToList();

                if (locationsToMap.Count() == 0)
                {
                    return "{\"result\":false, \"message\":\"No Markers\"}";
                }

                IList<EventLocation> eventsToReturn = new List<EventLocation>();
                string searchTerm = context.Request["searchTerm"];

                int position = 0;
                foreach (EventLocation eventLocation in locationsToMap)
                {
                    //If we don't have a search term then assume that we will add this event to the result
                    if (String.IsNullOrEmpty(searchTerm) || eventLocation.LocationPathName.ToLower().Contains(searchTerm.ToLower()))
                    {
                        // The index counts every map-enabled location, matched or not. Example: of
                        // three locations, if only the first and third match, they carry positions
                        // 0 and 2.
                        eventLocation.PositionInArray = position;
                        eventsToReturn.Add(eventLocation);
                    }
                    position++;
                }

                var serializedJSON = SerializeToJSON(eventsToReturn);

                result = serializedJSON.Insert(0, "{\"result\":true, \"EventLocation\" :") + "}";

            }
            catch
            {
                result = "{\"result\":false, \"message\":\"No Markers\"}";
            }

            return result;


        }
    }
}
