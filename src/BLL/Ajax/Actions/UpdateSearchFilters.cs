/*
 * Tells the search form which filter options still lead to events. With a startDate and at least
 * one active filter, CreateOutput walks each matching event and takes the first item
 * ShouldEventBeDisplay yields in a one-year window. From it, it collects categories, locations,
 * custom entity values, filterable attribute values and the cheapest price, and the price range
 * then selects steps from two fixed price lists. Without a startDate or without any filter, it
 * sets showDefaults and leaves every list empty. The reply is a JSON object built by joining six
 * serialized lists and the flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Returns filter information
    /// </summary>
    public class UpdateSearchFilters : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            DateTime startDate;
            DateTime finRock;

            IList<int> customEntityTypes = ParseCustomEntities(context);
            IList<AttributeFilterDto> customAttributesFilter = ParseCustomAttributes(context);

            // These are the candidate price steps for the minimum and maximum lists; they differ
            // only in their last step, 1000 for minimum prices and 1500 for maximum prices.
            int[] allowedPrices = new int[] { 0, 5, 10, 20, 50, 100, 250, 500, 750, 1000 };
            int[] allowedPricesV2 = new int[] { 0, 5, 10, 20, 50, 100, 250, 500, 750, 1500 };

            List<int> categories = new List<int>();
            List<int> locations = new List<int>();
            List<int> minPrices = new List<int>();
            List<int> maxPrices = new List<int>();
            List<int> customEntities = new List<int>();
            List<string> customAttributes = new List<string>();

            bool showDefaults = false;

            int moduleId = int.Parse(context.Request["moduleId"]);
            int portalId = int.Parse(context.Request["portalId"]);

            if (context.Request["startDate"] != null)
            {
                // startDate is parsed with the invariant culture. The window runs one year from
                // it, or from a year ago to a year ahead when parsing fails.
                if (DateTime.TryParse(context.Request["startDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate))
                    finRock = startDate.AddYears(1);
                else
                {
                    startDate = DateTime.Now.AddYears(-1);
                    finRock = DateTime.Now.AddYears(1);
                }

                int categoryId = -1;
                // Missing category and location default to -1, and a non-numeric value becomes 0;
                // both count as no filter in the test below.
                if (context.Request["categoryId"] != null)
                {
                    int.TryParse(context.Request["categoryId"].ToString(), out categoryId);
                }

                int locationId = -1;
                if (context.Request["locationId"] != null)
                {
                    int.TryParse(context.Request["locationId"], out locationId);
                }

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

                // showDefaults is set when nothing narrows the search; no events are then read and
                // every list stays empty.
                if (locationId < 1 && categoryId < 1 && customAttributesFilter.Count() < 1 && customEntityTypes.Count() < 1 && maxPrice == null && minPrice == null)
                {
                    showDefaults = true;
                }
                else
                {
                    decimal? currentMinPrice = null;
                    decimal? currenctMaxPrice = null;

                    foreach (var eventItem in EventController.GetAllEvents(moduleId, false, categoryId, locationId, true))
                    {
                        //Determine if Event Should Display
                        //Be sure to also restrict by custom attributes if they exist.  This will
                        //restrict our options for prices, categories, locations.
                        foreach (var eventDetail in EventController.ShouldEventBeDisplay(eventItem, startDate, finRock, portalId, minPrice, maxPrice, EventPlannerSettings.HideEventWhenFullyBooked, true, customEntityTypes, customAttributesFilter, locationId))
                        {

                            //Update cheapest price in calendar
                            decimal? price = eventDetail.CheapestCostPerPlace(eventDetail.EventStartDate, out DateTime? releaseDate);
                            // The cheapest cost per place is taken at the item's start; events
                            // without a price leave the range untouched.
                            if (price.HasValue)
                            {
                                if (currentMinPrice == null || price.Value < currentMinPrice)
                                    currentMinPrice = price.Value;
                                if (currenctMaxPrice == null || price.Value > currenctMaxPrice)
                                    currenctMaxPrice = price.Value;
                            }

                            //Update Categories
                            foreach (int currentCategotryId in eventDetail.EventCategories)
                            {
                                // The Contains checks keep each id only once in every list.
                                if (!categories.Contains(currentCategotryId))
                                    categories.Add(currentCategotryId);
                            }

                            //Update Locations
                            foreach (int currentLocationId in eventDetail.EventLocationIds)
                            {
                                if (!locations.Contains(currentLocationId))
                                    locations.Add(currentLocationId);
                            }

                            //Add entity ids
                            foreach (EventCustomEntitySupported customEntity in eventDetail.SupportedCustomEntities)
                            {
                                if (!customEntities.Contains(customEntity.EntityValueId))
                                    customEntities.Add(customEntity.EntityValueId);
                            }

                            //Add attributes
                            foreach (var attribute in CustomEventAttribute.All().Where(x => x.ModuleId == moduleId && x.SupportsFiltering == true))
                            {
                                // Only this module's attributes that support filtering are
                                // checked. Each one the event has adds its id and value, joined by
                                // a semicolon and URL-encoded. Example: attribute 4 with value Red
                                // gives "4%3bRed".
                                if (EventAttribute.EventHasAttribute(eventDetail.EventId, CustomEventAttribute.AttributeNameFormatted(attribute.Id), eventDetail.Attributes))
                                {
                                    string eventAttributeValue = eventDetail.Attributes.First(x => x.AttributeName == CustomEventAttribute.AttributeNameFormatted(attribute.Id)).AttributeValue;
                                    string value = HttpUtility.UrlEncode(String.Format("{0};{1}", attribute.Id, eventAttributeValue));

                                    if (!customAttributes.Contains(value))
                                        customAttributes.Add(value);
                                }
                            }


                            // This break means only the first displayed item of each event is
                            // counted; later ones are never examined.
                            break;
                        }
                    }

                    //Calculate Min Price Range
                    if (currenctMaxPrice != null && currentMinPrice != null)
                    {
                        // Steps inside the found price range are kept. Example: a cheapest price
                        // of 8 and a dearest of 1200 give minimum steps 10 to 1000 and maximum
                        // steps 10 to 750, since 1500 lies above 1200. A single price of 7 leaves
                        // both lists empty.
                        minPrices = allowedPrices.Where(x => x >= currentMinPrice && x <= currenctMaxPrice).ToList();
                        maxPrices = allowedPricesV2.Where(x => x >= currentMinPrice && x <= currenctMaxPrice).ToList();
                    }

                }
            }
            else
            {
                showDefaults = true;
            }

            var serializedCategoryJSON = SerializeToJSON(categories);
            var serializedLocationJSON = SerializeToJSON(locations);
            var serializedMinPricesJSON = SerializeToJSON(minPrices);
            var serializedMaxPricesJSON = SerializeToJSON(maxPrices);
            var serializedCustomEntitiesJSON = SerializeToJSON(customEntities);
            var serializedCustomAttributesJSON = SerializeToJSON(customAttributes);

            // showDefaults is written as lowercase true or false so that the concatenated result
            // is valid JSON.
            string result = "{\"showDefaults\":" + showDefaults.ToString().ToLower() +
                ", \"Categories\" :" + serializedCategoryJSON + ", \"Locations\" :" + serializedLocationJSON +
                ", \"MinPrices\" :" + serializedMinPricesJSON + ", \"MaxPrices\" :" + serializedMaxPricesJSON +
                ", \"CustomEntities\" :" + serializedCustomEntitiesJSON +
                ", \"CustomAttributes\" :" + serializedCustomAttributesJSON + "}";

            return result;

        }
    }
}
