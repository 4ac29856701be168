/*
 * Represents a place where events are held. Rows are filled through IHydratable and saved or
 * deleted through SqlDataProvider, and locations form a parent tree whose " > " path names are
 * built and cached for an hour, per location and per module. InitStoredProcedure turns a centre
 * point and radius into a bounding box in radians for the radius-search procedures. The two map
 * methods use those searches to split events and attractions by the module's "Accommodation"
 * category into MapDto lists with coloured marker icons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Content;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.BackupRestore;
using EventPlannerModule.BLL.Geo;
using EventPlannerModule.Data;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Model
{
    [DataContract]
    public class EventLocation : IHydratable
    {
        public EventLocation()
        {
        }

        [DataMember, BackupIgnore]
        public int PositionInArray { get; set; }

        #region Database Mapped Properties
        public int LocationId { get; set; }
        public int ModuleId { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        public bool ExcludeFromSearchFilters { get; set; }
        public bool IsArchived { get; set; }

        public string EventColor { get; set; }
        public string EventFontColor { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// Null, or a value of 0 or below, marks a top-level location, and the path walkers stop at
        /// either.
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// Fill does not set this; GetAllLocations and GetLocation set it to the bare name for
        /// top-level locations or to the full " &gt; " path otherwise.
        /// </summary>
        [DataMember, BackupIgnore]
        public string LocationPathName { get; set; }

        [DataMember]
        public decimal Longitude { get; set; }
        [DataMember]
        public decimal Latitude { get; set; }

        /// <summary>
        /// We only want to display a map point if both its longitude and latitude are non-zero
        /// </summary>
        [BackupIgnore]
        public bool CanDisplayOnMap
        {
            get
            {
                // Exactly zero on either axis counts as unset, so a point on the equator or the
                // prime meridian is also hidden.
                return (Longitude > 0 || Longitude < 0)
                    && (Latitude > 0 || Latitude < 0);
            }
        }

        // The content for a popup window for this location
        [DataMember, BackupIgnore]
        public string InfoPopupWindowContent { get; set; }

        #endregion

        /// <summary>
        /// Override so it lists the location name and address by default
        /// </summary>
        public override string ToString()
        {
            // Every field, the last included, is followed by ", ", and empty fields keep their
            // separator. For example, name "Hall" with only City "Leeds" gives "Hall, , , Leeds, ,
            // , , ".
            var sb = new StringBuilder();
            sb.AppendFormat("{0}, ", LocationName);
            sb.AppendFormat("{0}, ", Address1);
            sb.AppendFormat("{0}, ", Address2);
            sb.AppendFormat("{0}, ", City);
            sb.AppendFormat("{0}, ", Postcode);
            sb.AppendFormat("{0}, ", Country);
            sb.AppendFormat("{0}, ", Region);
            return sb.ToString();
        }

        public int Save()
        {
            // The provider's return value is used as the id only for a new record (LocationId
            // below 1); an existing id is returned unchanged.
            var result = SqlDataProvider.SaveLocation(this);
            if (LocationId < 1) LocationId = result;
            return LocationId;
        }

        public void Delete()
        {
            SqlDataProvider.DeleteLocation(LocationId);
        }

        #region IHydratable Members

        public void Fill(IDataReader reader)
        {
            // Each column is read as text and parsed, so boolean columns must hold text that
            // bool.Parse accepts and numeric columns must not be null. Region comes from the
            // "state" column.
            ExcludeFromSearchFilters = bool.Parse(reader["ExcludeFromSearchFilters"].ToString());
            LocationId = int.Parse(reader["locationId"].ToString());
            ModuleId = int.Parse(reader["moduleId"].ToString());
            LocationName = reader["locationName"].ToString();
            IsArchived = bool.Parse(reader["isArchived"].ToString());
            Longitude = decimal.Parse(reader["longitude"].ToString());
            Latitude = decimal.Parse(reader["latitude"].ToString());
            EventColor = reader["eventColor"].ToString();
            EventFontColor = reader["eventFontColor"].ToString();
            Address1 = reader["address1"].ToString();
            Address2 = reader["address2"].ToString();
            City = reader["city"].ToString();
            Postcode = reader["postcode"].ToString();
            Country = reader["country"].ToString();
            Region = reader["state"].ToString();

            // parentId is the only column checked for DBNull; a DBNull becomes null instead of
            // reaching int.Parse.
            if (reader["parentId"] != DBNull.Value)
                ParentId = int.Parse(reader["parentId"].ToString());
            else ParentId = null;
        }

        [BackupIgnore]
        public int KeyID
        {
            get { return LocationId; }
            set { LocationId = value; }
        }
        #endregion

        #region "Store procedures"

        private static StoredProcedure InitStoredProcedure(StoredProcedure sp, decimal longitude, decimal latitude, decimal searchRadius, int moduleId)
        {
            var geoLocation = GeoLocation.FromDegrees(Convert.ToDouble(latitude), Convert.ToDouble(longitude));
            var locations = geoLocation.BoundingCoordinates(Convert.ToDouble(searchRadius));
            sp.Command.AddParameter("@moduleId", moduleId, DbType.Int32);
            sp.Command.AddParameter("@minLat", locations[0].getLatitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@minLong", locations[0].getLongitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@maxLat", locations[1].getLatitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@maxLong", locations[1].getLongitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@lat", geoLocation.getLatitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@long", geoLocation.getLongitudeInRadians(), DbType.Decimal);
            sp.Command.AddParameter("@distance", searchRadius, DbType.Decimal);
            return sp;
        }


        public static List<MapDto> GetClosestAttractionsToEvent(int eventId)
        {
            var attractionsAccomodations = new List<Attraction>();
            var attractionsNotDefined = new List<Attraction>();

            var eventData = EventController.GetEventByEventId(eventId, true);

            //No locations no map displayed pull closest locations
            if (eventData.EventLocations.Count() == 0)
            {
                return new List<MapDto>();
            }

            // Matches the exact name "Accommodation"; SingleOrDefault gives null when it is
            // missing and throws if the module has two categories with that name.
            var parentMenu = EventCategory.GetAllModuleCategories(eventData.ModuleId, true, true, false).Where(x => x.CategoryName == "Accommodation").SingleOrDefault();

            var cordinates = new SiteSqlServerDB().usp_EventPlanner_Attraction_RadiusSearch();
            // Searches a fixed radius of 900 around the event's first location, in the units
            // BoundingCoordinates takes.
            var closestAttractions = InitStoredProcedure(cordinates, eventData.EventLocations.First().Longitude, eventData.EventLocations.First().Latitude, 900, eventData.ModuleId).ExecuteReader().ToList<Attraction>();

            foreach (var attraction in closestAttractions)
            {
                //Seperate the results into two arrays
                if (parentMenu != null && attraction.IsAttractionAssignedToCategory(parentMenu.CategoryId))
                    attractionsAccomodations.Add(attraction);
                else
                    attractionsNotDefined.Add(attraction);
            }


            var result = new List<MapDto>();
            // Up to five of each kind are kept, in stored-procedure order, so there are at most
            // ten points: red markers for accommodation and green for the rest. Latitude and
            // Longitude are read through .Value, so an attraction row without coordinates throws
            // here.
            foreach (var attraction in attractionsAccomodations.Take(5).ToList())
            {
                result.Add(new MapDto()
                {
                    IsAccomadation = true,// is the only attraction that should be placed there is an accomdation place
                    IsEvent = false,
                    Latitude = attraction.Latitude.Value.ToString(),
                    Longitude = attraction.Longitude.Value.ToString(),
                    MarkerUrl = "http://maps.google.com/mapfiles/ms/icons/red-dot.png",
                    Name = attraction.AttractionName,
                    PageUrl = attraction.CreateViewAttractionDetailsUrl(TabController.CurrentPage.TabID)
                });
            }

            foreach (var attraction in attractionsNotDefined.Take(5).ToList())
            {
                result.Add(new MapDto()
                {
                    IsAccomadation = false,
                    IsEvent = false,
                    Latitude = attraction.Latitude.Value.ToString(),
                    Longitude = attraction.Longitude.Value.ToString(),
                    MarkerUrl = "http://maps.google.com/mapfiles/ms/icons/green-dot.png",
                    Name = attraction.AttractionName,
                    PageUrl = attraction.CreateViewAttractionDetailsUrl(TabController.CurrentPage.TabID)
                });
            }

            return result;
        }

        /// <summary>
        /// Builds the map around one attraction at the given coordinates. It returns events and
        /// attractions within searchRadius of the opposite kind to the source (accommodation versus
        /// not), plus a marker for the source itself.
        /// </summary>
        public static List<MapDto> GetClosestLocationsToAttraction(decimal longitude, decimal latitude, decimal searchRadius, int moduleId, int attractionId, int tabId)
        {
            var siteSQLDB = new SiteSqlServerDB();
            var sp = siteSQLDB.usp_EventPlanner_RadiusSearch();
            sp = InitStoredProcedure(sp, longitude, latitude, searchRadius, moduleId);
            var eventLocationsInRange = sp.ExecuteReader().ToList<EventLocation>();
            IList<Event> events = new List<Event>();
            IList<Attraction> attractions = new List<Attraction>();

            int? accomodationId = null;
            // The attraction must exist, because a null result fails on the next line when its
            // Categories are read.
            var accomaition = Attraction.SingleOrDefault(x => x.AttractionId == attractionId);
            // The source counts as accommodation when one of its categories is named exactly
            // "Accommodation"; null Categories means it does not.
            var isAccomodation = accomaition.Categories != null ? accomaition.Categories.SingleOrDefault(x => x.categoryName == "Accommodation") != null : false;
            // The module category with that name is found and then reloaded by id; accomodationId
            // stays null when the module has no such category.
            var accomodationsCategoryItem = EventCategory.GetAllModuleCategories(moduleId, false, true, false).Where(x => x.CategoryName == "Accommodation").SingleOrDefault();
            var accomodationsCategory = accomodationsCategoryItem != null ? EventCategory.GetCategoryByCategoryId(moduleId, accomodationsCategoryItem.CategoryId) : null;
            if (accomodationsCategory != null)
                accomodationId = accomodationsCategory.CategoryId;


            foreach (var eventLocation in eventLocationsInRange)
            {
                var allEvents = EventController.GetAllEvents(moduleId, false, null, eventLocation.LocationId, true).ToList();
                foreach (var ev in allEvents)
                {
                    // When the category exists, only the opposite kind is kept: an accommodation
                    // source keeps events outside the category, any other source keeps events
                    // inside it. Without the category, every event is kept.
                    if (accomodationId.HasValue)
                    {
                        if (isAccomodation)
                        {
                            if (!ev.EventIsAssignedToCategory(accomodationId.Value))
                                events.Add(ev);
                        }
                        else
                        {
                            if (ev.EventIsAssignedToCategory(accomodationId.Value))
                                events.Add(ev);
                        }
                    }
                    else
                        events.Add(ev);
                }
            }

            #region Pull attractions within the same radius - for google map
            sp = new SiteSqlServerDB().usp_EventPlanner_Attraction_RadiusSearch();
            sp = InitStoredProcedure(sp, longitude, latitude, searchRadius, moduleId);
            var attractionInRange = sp.ExecuteReader().ToList<Attraction>();
            foreach (var attraction in attractionInRange)
            {
                // Attractions follow the same opposite-kind rule, but unlike events, none are
                // added when the module has no Accommodation category.
                if (accomodationId.HasValue)
                {
                    if (isAccomodation)
                    {
                        if (!attraction.IsAttractionAssignedToCategory(accomodationId.Value))
                            attractions.Add(attraction);
                    }
                    else
                    {
                        if (attraction.IsAttractionAssignedToCategory(accomodationId.Value))
                            attractions.Add(attraction);

                    }
                }
            }
            #endregion


            var result = new List<MapDto>();
            // Up to five events get blue markers at their first location and link to their
            // EventDetails page; apart from TabId, PageId, EventId and the dates, every navigation
            // field is a DNN null value.
            foreach (var eventData in events.Take(5).ToList())
            {
                var navigation = new NavigationWrapper()
                {
                    TabId = tabId,
                    PageId = "EventDetails",
                    EventId = eventData.EventId,
                    Mid = Null.NullInteger,
                    EventEndDate = eventData.EventEndDate,
                    EventStartDate = eventData.EventStartDate,
                    BookingId = Null.NullInteger,
                    CategoryId = Null.NullInteger,
                    LocationId = Null.NullInteger,
                    SignUpQuestionId = Null.NullInteger,
                    SearchValue = Null.NullString

                };
                result.Add(new MapDto()
                {
                    IsAccomadation = accomodationId.HasValue && eventData.EventIsAssignedToCategory(accomodationId.Value),
                    IsEvent = true,
                    Name = eventData.EventName,
                    Longitude = eventData.EventLocations.First().Longitude.ToString(),
                    Latitude = eventData.EventLocations.First().Latitude.ToString(),
                    MarkerUrl = "http://maps.google.com/mapfiles/ms/icons/blue-dot.png",
                    PageUrl = navigation.GetNavigationUrl()
                });
            }

            // Each kept attraction is the opposite kind to the source, so IsAccomadation is
            // !isAccomodation and the marker is red for accommodation and green otherwise, the
            // same colours GetClosestAttractionsToEvent uses.
            foreach (var attraction in attractions.Take(5).ToList())
            {
                var bullet = "http://maps.google.com/mapfiles/ms/icons/green-dot.png";
                if (!isAccomodation)
                    bullet = "http://maps.google.com/mapfiles/ms/icons/red-dot.png";

                result.Add(new MapDto()
                {
                    IsAccomadation = !isAccomodation,
                    IsEvent = false,
                    Latitude = attraction.Latitude.Value.ToString(),
                    Longitude = attraction.Longitude.Value.ToString(),
                    Name = attraction.AttractionName,
                    MarkerUrl = bullet,
                    PageUrl = attraction.CreateViewAttractionDetailsUrl(TabController.CurrentPage.TabID)
                });
            }

            // The source is added last at the passed-in coordinates, red if it is accommodation
            // and green if not, so the result holds at most eleven points.
            var pointBullet = "http://maps.google.com/mapfiles/ms/icons/green-dot.png";
            if (isAccomodation)
                pointBullet = "http://maps.google.com/mapfiles/ms/icons/red-dot.png";

            result.Add(new MapDto()
            {
                IsAccomadation = isAccomodation,
                IsEvent = false,
                Latitude = latitude.ToString(),
                Longitude = longitude.ToString(),
                Name = accomaition.AttractionName,
                MarkerUrl = pointBullet,
                PageUrl = accomaition.CreateViewAttractionDetailsUrl(TabController.CurrentPage.TabID)
            });

            return result;
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Returns the module's locations ordered by path name, leaving out archived ones unless
        /// includeArchived is set. The cache is read only when useCache is true, but every database
        /// load rewrites the one-hour entry.
        /// </summary>
        public static IList<EventLocation> GetAllLocations(int moduleId, bool includeArchived = false, bool useCache = false)
        {
            IList<EventLocation> locations = null;
            var cacheKey = string.Format("selmeza_all_locations_{0}", moduleId);

            if (useCache)
                locations = DataCache.GetCache<List<EventLocation>>(cacheKey);
            if (locations == null)
            {
                locations = SqlDataProvider.GetAllLocations(moduleId);

                foreach (EventLocation loc in locations)
                {
                    // Parent ids of 0 or below count as no parent, the same rule the path walkers
                    // use.
                    if (loc.ParentId.HasValue && loc.ParentId.Value > 0)
                    {
                        loc.LocationPathName = CreateLocationHierarchicalPath(loc.ParentId, loc.LocationName);
                    }
                    else
                        loc.LocationPathName = loc.LocationName;
                }

                DataCache.SetCache(cacheKey, locations, DateTime.Now.AddHours(1));
            }

            // Archived filtering comes after caching, so the cached entry keeps archived
            // locations; Where, OrderBy and ToList build new lists and leave the cached list as it
            // is.
            if (!includeArchived)
                locations = locations.Where(x => !x.IsArchived).ToList();

            IList<EventLocation> retval = locations.OrderBy(x => x.LocationPathName).ToList();
            return retval;

        }

        /// <summary>
        /// Walks up through ParentId and collects ids child first. For example, location 5 with
        /// parent 2, whose parent is null, gives [5, 2]. The walk stops at a null or non-positive
        /// parent or at an id GetLocation cannot find, and null or 0 gives an empty list.
        /// </summary>
        public static IList<int> GetAllLocationsInHierarchicalPath(int? currentLocationId)
        {
            IList<int> retval = new List<int>();
            while (currentLocationId.HasValue && currentLocationId.Value > 0)
            {
                EventLocation tempLocation = new EventLocation();
                tempLocation = GetLocation(currentLocationId.Value, true);
                if (tempLocation == null)
                    break;
                currentLocationId = tempLocation.ParentId;
                retval.Add(tempLocation.LocationId);
            }

            return retval;
        }

        /// <summary>
        /// This method is used to return a fully 'page' hierarchical path of an location.  For example, if you passed in the location id of 'Sydney',
        /// a full location hierarchical path of 'Spain > Sydney will be returned'
        /// </summary>
        private static string CreateLocationHierarchicalPath(int? parentId, string locationName)
        {
            // Each pass prepends the parent's name and moves one level up. For example, "B" with
            // parent "A", whose ParentId is null, gives "A > B". Parents are read through the
            // cached GetLocation, and a parent that cannot be found ends the walk and keeps the
            // path built so far.
            string retval = locationName;
            while (parentId.HasValue && parentId.Value > 0)
            {
                EventLocation tempLocation = new EventLocation();
                tempLocation = GetLocation(parentId.Value, true);

                if (tempLocation != null)
                {
                    retval = tempLocation.LocationName + " > " + retval;
                    parentId = tempLocation.ParentId;
                }
                else
                    parentId = null;
            }

            return retval;
        }

        public static EventLocation GetLocation(int locationId, bool useCache = true)
        {
            EventLocation retval = null;
            var cacheKey = string.Format("selmeza_location_{0}", locationId);

            if (useCache)
                retval = DataCache.GetCache<EventLocation>(cacheKey);
            // A cache hit is returned as stored, without rebuilding its path.
            if (retval == null)
                retval = SqlDataProvider.GetLocation(locationId);
            else
                return retval;

            if (retval != null)
            {
                if (retval.ParentId.HasValue && retval.ParentId.Value > 0)
                {
                    retval.LocationPathName = CreateLocationHierarchicalPath(retval.ParentId, retval.LocationName);
                }
                else
                    retval.LocationPathName = retval.LocationName;
            }

            // The entry is written on every database load, including when useCache is false or
            // nothing was found, and it lasts one hour.
            DataCache.SetCache(cacheKey, retval, DateTime.Now.AddHours(1));
            return retval;
        }
        #endregion
    }
}
