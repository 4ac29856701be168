/*
 * Exports a module's attractions, categories, locations or events to an XML stream and imports
 * such a file back. ExportData selects the items for the data type, narrowed by the optional
 * category and location filters, and writes each one through BackupProperties and ToText.
 * ImportData parses the file and passes the matching elements to ImportItems, together with a
 * lookup, a constructor and a save delegate for the type. ImportItems maps the text back through
 * SetProperties and FromText. Afterwards the search index is rebuilt for attractions and events,
 * and the module cache is cleared. A failing item is recorded and the remaining items are still
 * imported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.BackupRestore
{
    /// <summary>
    /// Backs up one kind of a module's data as XML and restores it. Each item is an element named after its
    /// class, with one child element per public scalar property that can be written back and is not marked
    /// BackupIgnore; an empty element stands for no value. A restored item whose id belongs to the module
    /// updates that row, any other is added as a new row, and a parent id follows its parent's new id.
    /// </summary>
    public class BackupRestoreData : IBackupRestore
    {
        /// <summary>
        /// Both filters are read only by ExportData. The parameterless constructor leaves them
        /// null, so no filter applies.
        /// </summary>
        private readonly int? filterLocationId;
        private readonly int? categoryId;

        public BackupRestoreData()
        {
        }

        /// <summary>
        /// The export keeps only what lies in the category and the location, where given.
        /// </summary>
        public BackupRestoreData(int? filterLocationId, int? categoryId)
        {
            this.filterLocationId = filterLocationId;
            this.categoryId = categoryId;
        }

        /// <summary>
        /// The stream is rewound to position 0 so the caller can read or send it at once; it is not
        /// disposed here.
        /// </summary>
        public MemoryStream ExportData(int moduleId, BackupRestoreDataType dataType)
        {
            IEnumerable<object> items;
            switch (dataType)
            {
                // Attractions are filtered only by category, and locations only by location.
                // Categories keep only the filtered category itself. Events pass both filters to
                // GetAllEvents and leave out deleted rows.
                case BackupRestoreDataType.Attractions:
                    items = Attraction.GetAllAttractions(moduleId, true).Where(a => !categoryId.HasValue || a.IsAttractionAssignedToCategory(categoryId.Value));
                    break;
                case BackupRestoreDataType.Categories:
                    items = Model.EventCategory.GetAllModuleCategories(moduleId, true, false, false).Where(c => !categoryId.HasValue || c.CategoryId == categoryId.Value);
                    break;
                case BackupRestoreDataType.Locations:
                    items = EventLocation.GetAllLocations(moduleId, true, false).Where(l => !filterLocationId.HasValue || l.LocationId == filterLocationId.Value);
                    break;
                default:
                    items = EventController.GetAllEvents(moduleId, true, categoryId, filterLocationId, false).Where(e => !e.IsDeleted);
                    break;
            }

            Type itemType = ItemType(dataType);
            var root = new XElement("EventPlannerModule", new XAttribute("type", dataType));
            // Each item becomes an element named after its class, with one child per backup
            // property, for example Attraction containing AttractionId. The root's type attribute
            // records the data type, but ImportData never reads it; it selects items by element
            // name.
            foreach (var item in items)
                root.Add(new XElement(itemType.Name, BackupProperties(itemType).Select(p => new XElement(p.Name, ToText(p.GetValue(item, null))))));

            var stream = new MemoryStream();
            new XDocument(root).Save(stream);
            stream.Position = 0;
            return stream;
        }

        public bool ImportData(int moduleId, EventSettings settings, BackupRestoreDataType dataType, Stream file, out string message)
        {
            XDocument document;
            try
            {
                // A malformed file returns false with the parser's message HTML-encoded, because
                // message is built as HTML and errors are joined with <br /> below.
                document = XDocument.Load(file);
            }
            catch (XmlException ex)
            {
                message = HttpUtility.HtmlEncode(ex.Message);
                return false;
            }

            // Only direct children of the root that are named after the expected class are read. A
            // file exported for a different data type therefore yields no items and is rejected
            // here.
            List<XElement> items = document.Root.Elements(ItemType(dataType).Name).ToList();
            if (items.Count == 0)
            {
                message = HttpUtility.HtmlEncode(string.Format("The file holds no {0}.", dataType));
                return false;
            }

            // The portal comes from the current request, not from moduleId, and is stamped on new
            // attractions and events.
            int portalId = PortalSettings.Current.PortalId;
            var errors = new List<string>();
            switch (dataType)
            {
                case BackupRestoreDataType.Attractions:
                    // The attraction lookup is limited to this module, so an id from another
                    // module's backup creates a new row. The AttractionId read after Save becomes
                    // the item's new id.
                    ImportItems(items, "AttractionId", errors,
                        id => Attraction.SingleOrDefault(a => a.AttractionId == id && a.ModuleId == moduleId),
                        () => new Attraction(),
                        a => { a.ModuleId = moduleId; a.PortalId = portalId; a.Save(); return a.AttractionId; });
                    new Lucene.AttractionSearch.LuceneSearchIndexer(portalId, HttpContext.Current, "").ReindexAllAttractions();
                    break;
                case BackupRestoreDataType.Categories:
                    var categories = Model.EventCategory.GetAllModuleCategories(moduleId, true, false, false);
                    // Categories and locations are looked up in a list loaded once before the
                    // loop. Rows added during this import are therefore not found by later find
                    // calls, and parents created in this run are matched only through newIds.
                    ImportItems(items, "CategoryId", errors,
                        id => categories.FirstOrDefault(c => c.CategoryId == id),
                        () => new Model.EventCategory(),
                        c => { c.ModuleId = moduleId; return c.Save(); });
                    break;
                case BackupRestoreDataType.Locations:
                    var locations = EventLocation.GetAllLocations(moduleId, true, false);
                    ImportItems(items, "LocationId", errors,
                        id => locations.FirstOrDefault(l => l.LocationId == id),
                        () => new EventLocation(),
                        l => { l.ModuleId = moduleId; return l.Save(); });
                    break;
                default:
                    var events = EventController.GetAllEvents(moduleId, true, null, null, false);
                    // New events start with EventId -1 and take the id that InsertUpdateEvent
                    // returns, which is also stored back on the entity.
                    ImportItems(items, "EventId", errors,
                        id => events.FirstOrDefault(e => e.EventId == id),
                        () => new Event { EventId = -1 },
                        e => { e.ModuleId = moduleId; e.ThePortalId = portalId; return e.EventId = EventController.InsertUpdateEvent(e); });
                    // Both search indexes are rebuilt in full; importing categories or locations
                    // triggers no reindex.
                    new Lucene.EventSearch.LuceneSearchIndexer(portalId, HttpContext.Current, "").ReindexAllEvents();
                    break;
            }

            // The cache is cleared even when some items failed, because earlier items may already
            // be saved. The import returns true only if no item raised an exception.
            EventController.ClearModuleCache(settings.TabModuleId, moduleId, portalId);
            message = string.Join("<br />", errors);
            return errors.Count == 0;
        }

        /// <summary>
        /// Properties of the table row are set before the row is saved; the others, kept apart and keyed by
        /// the row's id, after it. A class without TableRowIdentifier marks is all row.
        /// </summary>
        private static void ImportItems<T>(IList<XElement> items, string idName, IList<string> errors,
            Func<int, T> find, Func<T> create, Func<T, int> save) where T : class
        {
            // The id property is never copied onto the entity: a found row keeps its own id, and a
            // created one gets its id from save.
            var properties = BackupProperties(typeof(T)).Where(p => p.Name != idName).ToList();
            // When no property carries TableRowIdentifier, every property counts as a row property
            // and is set in the first pass; the second pass is skipped.
            bool hasRowMarks = properties.Any(IsRowProperty);
            var newIds = new Dictionary<int, int>();
            foreach (var item in items)
            {
                // A missing id element becomes 0 and is looked up like any other id.
                int oldId = (int?)item.Element(idName) ?? 0;
                try
                {
                    T entity = find(oldId) ?? create();
                    SetProperties(entity, item, properties.Where(p => !hasRowMarks || IsRowProperty(p)));

                    // Example: category 12 in the backup has ParentId 10. If 10 appeared earlier
                    // in this run and was saved as 57, ParentId becomes 57. If 10 still exists in
                    // this module, it is kept. Otherwise it is set to null. A parent listed after
                    // its child is not yet in newIds.
                    PropertyInfo parent = typeof(T).GetProperty("ParentId");
                    var parentId = parent == null ? null : (int?)parent.GetValue(entity, null);
                    if (parentId.HasValue)
                        parent.SetValue(entity, newIds.ContainsKey(parentId.Value) ? newIds[parentId.Value] : find(parentId.Value) != null ? parentId : null, null);

                    // newIds maps each backup id to its saved id for the children that follow.
                    // Non-row properties are set after the save so they can key on the new id.
                    newIds[oldId] = save(entity);
                    if (hasRowMarks)
                        SetProperties(entity, item, properties.Where(p => !IsRowProperty(p)));
                }
                catch (Exception ex)
                {
                    // The message names the type and the backup id. An item that fails before save
                    // leaves nothing saved for itself; one that fails in the second pass is
                    // already saved.
                    errors.Add(HttpUtility.HtmlEncode(string.Format("{0} {1}: {2}", typeof(T).Name, oldId, ex.Message)));
                }
            }
        }

        /// <summary>
        /// Sets each property the item holds whose value differs from the entity's.
        /// </summary>
        private static void SetProperties(object entity, XElement item, IEnumerable<PropertyInfo> properties)
        {
            foreach (var property in properties)
            {
                // A property with no element in the item keeps its current value, so a file
                // lacking some elements still imports.
                XElement element = item.Element(property.Name);
                if (element == null)
                    continue;
                object value = FromText(element.Value, property.PropertyType);
                // Comparing first means setters run only for values that actually change.
                if (!Equals(property.GetValue(entity, null), value))
                    property.SetValue(entity, value, null);
            }
        }

        private static bool IsRowProperty(PropertyInfo property)
        {
            // Passing true also finds the mark when it is inherited from a base property.
            return property.IsDefined(typeof(TableRowIdentifierAttribute), true);
        }

        private static Type ItemType(BackupRestoreDataType dataType)
        {
            switch (dataType)
            {
                case BackupRestoreDataType.Attractions:
                    return typeof(Attraction);
                case BackupRestoreDataType.Categories:
                    return typeof(Model.EventCategory);
                case BackupRestoreDataType.Locations:
                    return typeof(EventLocation);
                default:
                    return typeof(Event);
            }
        }

        private static IEnumerable<PropertyInfo> BackupProperties(Type type)
        {
            // Keeps public instance properties that have a public setter, no index parameters, a
            // scalar type and no BackupIgnore mark. Collection and object properties are therefore
            // neither exported nor restored.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0
                    && IsScalar(p.PropertyType) && !p.IsDefined(typeof(BackupIgnoreAttribute), true));
        }

        private static bool IsScalar(Type type)
        {
            // A Nullable<T> counts as its underlying type, so int? and DateTime? properties are
            // included.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static string ToText(object value)
        {
            // Dates use the XML format with no time-zone conversion, and other values use the
            // invariant culture, so a file reads back the same on any server culture. A null value
            // becomes an empty string.
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Unspecified);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, Type type)
        {
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            // Strings come back as they are, so an empty element restores an empty string rather
            // than null. For every other type, an empty element means null.
            if (valueType == typeof(string))
                return text;
            if (text.Length == 0)
                return null;
            if (valueType.IsEnum)
                return Enum.Parse(valueType, text);
            if (valueType == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified);
            // Other primitives and decimals parse with the invariant culture, so "12.5" becomes
            // 12.5m for a decimal property.
            return Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
        }
    }
}
