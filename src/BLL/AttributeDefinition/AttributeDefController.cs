using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace EventPlannerModule.BLL.AttributeDefinition {
    /// <summary>
    /// The custom attribute definitions of an entity type for a portal are kept, as ListAttractions keeps its
    /// category filter, in an XML file of the module folder: AttributeDefinition.{Type}.Portal-{portalId}.xml,
    /// a serialized list of AttributeDef. Without the file the type has no custom attributes.
    /// </summary>
    public static class AttributeDefController {
        public static IList<AttributeDef> GetEntityAttributeDefinition<T>(int portalId) {
            string fileName = string.Format("AttributeDefinition.{0}.Portal-{1}.xml", typeof(T).Name, portalId);
            string path = HttpContext.Current.Server.MapPath("~/DesktopModules/EventPlannerModule/" + fileName);
            if (!File.Exists(path))
                return new List<AttributeDef>();
            return Utility.DeserializeObject<List<AttributeDef>>(File.ReadAllText(path));
        }

        /// <summary>
        /// The entity's attribute of that name, or a new unsaved one that AddUpdateAttribute will insert.
        /// </summary>
        public static GenericAttribute GetOrCreate(this IExtensible entity, int parentId, string name) {
            return entity.ListAttributes().FirstOrDefault(a => a.Name == name)
                ?? new GenericAttribute { Name = name, ParentId = parentId, Value = string.Empty };
        }
    }
}
