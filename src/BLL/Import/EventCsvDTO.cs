/*
 * Turns one CSV row into an event import record, with the column mappings deciding which cell
 * fills which property. Category, location, attraction and price-tier cells go to the parsers
 * below. These look names up in caller-supplied lists and save and add any category, location or
 * attraction that is missing. Every other mapped column is matched by name to a property of this
 * class and converted by type. Categories and locations are hierarchical: a cell holds several
 * entries separated by semicolons, and each entry is a path separated by >.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model;
using DotNetNuke.Services.Localization;
using DotNetNuke.Common;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;

namespace EventPlannerModule.BLL.Import
{
    public class EventCsvDTO
    {
        private enum CategoryLocationSearchResult { Ok, NotFound, MultipleMatches }

        #region Constructor

        public EventCsvDTO(int moduleId)
        {
            ModuleId = moduleId;
        }

        /// <summary>
        /// The three lists are shared by every row of an import; anything created while parsing
        /// this row is appended to them, so a later row naming it finds it instead of saving a
        /// duplicate.
        /// </summary>
        public EventCsvDTO(int moduleId, ColumnMappings mappings, string[] rowData, ref IList<EventCategory> allCategories, ref IList<EventLocation> allLocations, ref IList<Attraction> allAttractions)
        {
            Type objCSVType = typeof(EventCsvDTO);
            PropertyInfo[] objCSVPropertyList = objCSVType.GetProperties();

            // Defaults for columns the CSV may not supply; FixedCost is -1 and the description and
            // summary are a single space unless mapped columns overwrite them.
            ModuleId = moduleId;
            CategoryId = new int[0];
            IsActive = true;
            FixedCost = -1;
            SpacesAvailable = 0;
            RoleExpiry = 0;
            MaxNumberSpacesPerPerson = 0;
            EventDescription = EventSummary = " ";
            EventColor = "#6490e6";

            foreach (ColumnMapping mapping in mappings.GetMappings())
            {
                // Special columns are matched by exact lower-case name; category and location use
                // the trimmed value, while price tiers and attraction receive the raw cell and
                // trim it themselves.
                string value = rowData[mapping.CsvColumnIndex].Trim();

                if (mapping.ColumnName == "category")
                {
                    var tmp = value.Split(';');
                    CategoryId = ParseCategoryNames(value, tmp, ref allCategories);
                }
                else if (mapping.ColumnName == "pricetier")
                {
                    PriceTiers = ParseTiers(rowData[mapping.CsvColumnIndex]);
                }
                else if (mapping.ColumnName == "attraction")
                {
                    AttractionId = ParseAttraction(rowData[mapping.CsvColumnIndex], ref allAttractions);
                }
                else if (mapping.ColumnName == "location")
                {
                    var tmp = value.Split(';');
                    LocationId = ParseLocationsNames(value, tmp, ref allLocations);
                }
                else
                {
                    // Any other column sets the property whose lower-cased name equals ColumnName,
                    // so a column that names no property is ignored; the parse below is chosen by
                    // the name of the property's type.
                    PropertyInfo propInfo = objCSVPropertyList.SingleOrDefault(p => p.Name.ToLower() == mapping.ColumnName);
                    if (propInfo != null)
                    {
                        object setValue;
                        switch (propInfo.PropertyType.Name)
                        {
                            case "Decimal":
                                decimal dummyDecimal;
                                // A cell that does not parse sets the property to 0.
                                decimal.TryParse(rowData[mapping.CsvColumnIndex], out dummyDecimal);
                                setValue = dummyDecimal;
                                break;
                            case "Int32":
                                int dummyInt = 0;
                                int.TryParse(rowData[mapping.CsvColumnIndex], out dummyInt);
                                setValue = dummyInt;
                                break;
                            case "DateTime":
                                DateTime dummyDateTime = DateTime.Now;
                                // TryParse overwrites the out value, so a cell that does not parse
                                // gives DateTime.MinValue.
                                DateTime.TryParse(rowData[mapping.CsvColumnIndex], out dummyDateTime);
                                setValue = dummyDateTime;
                                break;
                            case "Boolean":
                                var boolValue = rowData[mapping.CsvColumnIndex].ToLower();
                                // True when the lower-cased cell starts with 1, y or t, so 1, Yes
                                // and TRUE give true; anything else, including an empty cell,
                                // gives false.
                                setValue = (boolValue.StartsWith("1") | boolValue.StartsWith("y") | boolValue.StartsWith("t")) ? true : false;
                                break;
                            default:
                                setValue = rowData[mapping.CsvColumnIndex];
                                break;
                        }
                        propInfo.SetValue(this, setValue, null);
                    }
                }
            }
        }

        #endregion

        #region Props

        public int AttractionId { get; set; }

        public int[] LocationId { get; set; }

        public int[] CategoryId { get; set; }

        /// <summary>
        /// Stays -1 when no column supplies a fixed cost.
        /// </summary>
        public decimal FixedCost { get; set; }

        public int RoleExpiry { get; set; }

        public string ApplyRole { get; set; }

        public string DnnRole { get; set; }

        #region An Event

        public int ModuleId { get; set; }

        public string EventName { get; set; }

     

        public string EventSummary { get; set; }

        public string EventDescription { get; set; }

        public bool IsActive { get; set; }

        public string EventColor { get; set; }

        public int SpacesAvailable { get; set; }

        public int MaxNumberSpacesPerPerson { get; set; }

        #endregion

        #region General event settings

        public bool AllDayEvent { get; set; }

        public DateTime EventStartDate { get; set; }

        public DateTime EventEndDate { get; set; }

        #endregion

        public string EventSku { get; set; }

        public string PageTitle { get; set; }

        public string SEOKeywords { get; set; }

        public string SEODescription { get; set; }

        public string ContactPhoneNumber { get; set; }

        public string ContactEmailAddress { get; set; }



        public string Duration { get; set; }

        public bool AllowWaitList { get; set; }

        public string BookingConfirmationMessage { get; set; }

        public int MinimumNumberOfSpacesPerBooking { get; set; }

        public bool AllowReviews { get; set; }

        public IList<EventPriceTier> PriceTiers { get; set; }

        public bool QtyDiscountBands { get; set; }

        #endregion

        #region Parsers

        /// <summary>
        /// Reads semicolon-separated tiers, each written name|cost[|sort order], with an optional
        /// quantity and additional-attendee cost as fourth and fifth fields. For example,
        /// Adult|10.50|1;Group|8|2|4|6 gives Adult at 10.50 with sort 1 and quantity 1, and Group
        /// at 8 with sort 2, quantity 4 and additional cost 6. Numbers are read with decimal.Parse
        /// and int.Parse, so a field that does not parse throws FormatException.
        /// </summary>
        protected IList<EventPriceTier> ParseTiers(string data)
        {
            IList<EventPriceTier> result = new List<EventPriceTier>();
            foreach (var x in data.Trim().Split(';'))
            {
                var tmp = x.Split('|');

                // Entries with fewer than two fields, such as the empty one after a trailing
                // semicolon, are skipped.
                if (tmp.Length < 2)
                    continue;

                EventPriceTier tempTier = new EventPriceTier
                {
                    TierName = tmp[0],
                    CostPerPlace = decimal.Parse(tmp[1]),
                    SortOrder = tmp.Length > 2 ? int.Parse(tmp[2]) : 0,
                    DnnRoleId = null,
                    AdditionalAttendeeCostPerPlace = null,
                    QtyRequired = 1
                };

                // The quantity and the additional cost apply only together; if either is missing,
                // the tier keeps quantity 1 and no additional cost.
                if (tmp.Length >= 5 && (!String.IsNullOrEmpty(tmp[3]) && !String.IsNullOrEmpty(tmp[4])))
                {
                    tempTier.QtyRequired = int.Parse(tmp[3]);
                    tempTier.AdditionalAttendeeCostPerPlace = decimal.Parse(tmp[4]);
                }

                result.Add(tempTier);
            }

            return result;
        }

        /// <summary>
        /// An empty name gives -1, no attraction.
        /// Matches the trimmed name against the existing attractions, ignoring case. When none
        /// matches, a new attraction with the trimmed name is saved and added to the list, and its
        /// AttractionId is returned. SingleOrDefault throws InvalidOperationException if two
        /// existing attractions share the name.
        /// </summary>
        public virtual int ParseAttraction(string attractionName, ref IList<Data.Attraction> allAttractions)
        {
            string aName = attractionName.Trim().ToLower();
            if (aName.Length == 0)
                return -1;
            Data.Attraction attraction = allAttractions.SingleOrDefault(x => x.AttractionName.ToLower() == aName);
            if (attraction == null)
            {
                attraction = new Data.Attraction
                {
                    ModuleId = this.ModuleId,
                    AttractionName = attractionName.Trim(),
                    IsArchived = false,
                    RequiresModeration = false

                };
                attraction.Save();
                allAttractions.Add(attraction);
            }
            return attraction.AttractionId;
        }

        /// <summary>
        /// Walks a path such as Music&gt;Jazz from the top level. At each step it looks for a
        /// category with that name, ignoring case and surrounding spaces, whose parent is the node
        /// found so far. A missing level is saved as a new active category under that node, and the
        /// id returned by Save becomes the parent for the next level. For example, with Music
        /// existing as id 4 and no Jazz under it, Jazz is created with parent 4 and its new id is
        /// returned with Ok.
        /// </summary>
        private CategoryLocationSearchResult SetCategoryId(string categoryName, out int categoryId, ref IList<EventCategory> allCategories)
        {
            int? nodeId = null;
            var categoryHint = categoryName.Split('>');
            categoryId = -1;

            EventCategory cat;

            for (var i = 0; i < categoryHint.Length; i++)
            {
                // When several sibling categories share the name, FirstOrDefault takes the first
                // of them.
                cat = allCategories.Where(x => x.CategoryName.Equals(categoryHint[i].Trim(), StringComparison.InvariantCultureIgnoreCase) && x.ParentId == nodeId).FirstOrDefault();

                if (cat != null)
                {
                    nodeId = cat.CategoryId;
                }
                else
                {
                    cat = new EventCategory { CategoryName = categoryHint[i].Trim(), ParentId = nodeId ,IsActive = true,ModuleId= ModuleId,
                        EventFontColor = "", DnnRoleId = null, EventColor = "" };
                    nodeId = cat.Save();
                    allCategories.Add(cat);
                }

                if (i == categoryHint.Length - 1)
                {
                    if (nodeId.HasValue && nodeId > 0)
                    {
                        categoryId = nodeId.Value;
                        return CategoryLocationSearchResult.Ok;
                    }
                }
            }
            return CategoryLocationSearchResult.NotFound;
        }

        /// <summary>
        /// rowData is the whole cell and is used only in error messages. Blank entries, as in A;;B,
        /// are skipped. Each remaining path yields one id, or an ApplicationException with a
        /// localized message when it cannot be resolved.
        /// </summary>
        public virtual int[] ParseCategoryNames(string rowData, string[] categoryNames, ref IList<EventCategory> allCategories)
        {
            IList<int> categoryIds = new List<int>();

            foreach (var category in categoryNames)
            {
                string categoryTrim = category.Trim();
                int categoryId = -1;

                if (!String.IsNullOrEmpty(categoryTrim))
                {
                    var result = SetCategoryId(categoryTrim, out categoryId, ref allCategories);
                    switch (result)
                    {
                        case CategoryLocationSearchResult.Ok:
                            categoryIds.Add(categoryId);
                            break;

                        case CategoryLocationSearchResult.MultipleMatches:
                            throw new ApplicationException(String.Format(Localization.GetString("ProductImport_CategoryMultipleMatches", SharedResourceFile), rowData));
                        case CategoryLocationSearchResult.NotFound:
                            throw new ApplicationException(String.Format(Localization.GetString("ProductImport_CategoryNotFound", SharedResourceFile), rowData));
                    }
                }
            }
            return categoryIds.ToArray();
        }

        /// <summary>
        /// Resolves the application-relative path of the shared resource file from which
        /// Localization.GetString reads the import messages.
        /// </summary>
        private string SharedResourceFile
        {
            get { return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
        }

        /// <summary>
        /// Resolves a location path the same way SetCategoryId resolves a category path, creating
        /// missing levels as unarchived locations of this module.
        /// </summary>
        private CategoryLocationSearchResult SetLocationId(string locationName, out int locationId, ref IList<EventLocation> allLocations)
        {
            int? nodeId = null;
            var locationHint = locationName.Split('>');
            locationId = -1;


            EventLocation loc;

            for (var i = 0; i < locationHint.Length; i++)
            {
                loc = allLocations.Where(x => x.LocationName.Equals(locationHint[i].Trim(), StringComparison.InvariantCultureIgnoreCase) && x.ParentId == nodeId).FirstOrDefault();

                if (loc != null)
                {
                    nodeId = loc.LocationId;
                }
                else
                {
                    loc = new EventLocation { IsArchived = false, LocationName = locationHint[i].Trim(), ModuleId = ModuleId, ParentId = nodeId };
                    nodeId = loc.Save();
                    allLocations.Add(loc);
                }

                if (i == locationHint.Length - 1)
                {
                    if (nodeId.HasValue && nodeId > 0)
                    {
                        locationId = nodeId.Value;
                        return CategoryLocationSearchResult.Ok;
                    }
                }
            }
            return CategoryLocationSearchResult.NotFound;
        }

        /// <summary>
        /// Same flow as ParseCategoryNames, returning one location id for each non-blank path in
        /// the cell.
        /// </summary>
        public virtual int[] ParseLocationsNames(string rowData, string[] locationNames, ref IList<EventLocation> allLocations)
        {

            IList<int> locationIds = new List<int>();

            foreach (var locationName in locationNames)
            {
                string categoryTrim = locationName.Trim();
                int locationId = -1;

                if (!String.IsNullOrEmpty(categoryTrim))
                {
                    var result = SetLocationId(categoryTrim, out locationId, ref allLocations);
                    switch (result)
                    {
                        case CategoryLocationSearchResult.Ok:
                            locationIds.Add(locationId);
                            break;

                        case CategoryLocationSearchResult.MultipleMatches:
                            throw new ApplicationException(String.Format(Localization.GetString("ProductImport_CategoryMultipleMatches", SharedResourceFile), rowData));
                        case CategoryLocationSearchResult.NotFound:
                            throw new ApplicationException(String.Format(Localization.GetString("ProductImport_CategoryNotFound", SharedResourceFile), rowData));
                    }
                }
            }
            return locationIds.ToArray();
        }

        #endregion
    }


}
