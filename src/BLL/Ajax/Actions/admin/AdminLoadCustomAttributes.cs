/*
 * Returns, as JSON, the custom attribute definitions for attractions in a portal, each filled with
 * the value stored for one attraction. CreateOutput checks the manage-events role and a positive
 * parentId, LoadAttributes picks a loader by type, and LoadAttractionAttributes turns each
 * definition into a GenericAttributeDto before copying in the stored value.
 * AdminSaveCustomAttributes deserializes this same DTO when values are posted back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using EventPlannerModule.BLL.AttributeDefinition;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using DNNException = DotNetNuke.Services.Exceptions.Exceptions;

// ReSharper disable once CheckNamespace
namespace EventPlannerModule.BLL.Ajax.Actions.admin {
    public class AdminLoadCustomAttributes : AjaxAction {
        #region AjaxAction Members

        public override string CreateOutput(HttpContext context) {
            // int.Parse throws on a missing or non-numeric portalId or parentId, before the role
            // is checked.
            var portalId = int.Parse(context.Request["portalId"]);
            var parentId = int.Parse(context.Request["parentId"]);
            var type = context.Request["type"];

            if (HasCurrentUserGotManageEventsRole(portalId) && parentId > 0) {
                var attrs = LoadAttributes(portalId, type, parentId);
                return SerializeToJSON(attrs);
            }

            // Without the role, or with parentId zero or below, null is returned instead of the
            // base output.
            return null;
        }

        private IList<GenericAttributeDto> LoadAttributes(int portalId, string type, int parentId) {
            // Every type value, including null or unknown ones, reaches the attraction loader
            // because "attraction" shares the default branch.
            switch (type) {
                case "attraction":
                default:           return LoadAttractionAttributes(portalId, parentId);
            }
        }

        private IList<GenericAttributeDto> LoadAttractionAttributes(int portalId, int parentId) {
            var defs = AttributeDefController.GetEntityAttributeDefinition<Attraction>(portalId);

            // convert to generic attrs
            var genericAttrs = defs.Select(d => new GenericAttributeDto(d)).ToList();
            // When no attraction has this id, the definitions are returned with Value left null.
            var target = Attraction.SingleOrDefault(a => a.AttractionId == parentId);

            if(target != null)
                foreach (var genericAttr in genericAttrs) {
                    // GetOrCreate is called once per definition with the attraction id and that
                    // definition's database name, and only its Value is copied.
                    genericAttr.Value = target.GetOrCreate(parentId, genericAttr.DatabaseName).Value;
                }

            return genericAttrs;
        }

        /// <summary>
        /// Holds a flat copy of an attribute definition plus its current value, with ControlType as
        /// the enum member's name, e.g. "Select".
        /// </summary>
        public class GenericAttributeDto {
            public GenericAttributeDto() { }

            public GenericAttributeDto(AttributeDef def) {
                DisplayName = def.DisplayName;
                DatabaseName = def.DatabaseName;
                ControlType = def.ControlType.ToString();
                MinimumLength = def.MinimumLength;
                MaximumLength = def.MaximumLength;
                RegexValidationRule = def.RegexValidationRule;
                PossibleValues = def.PossibleValues;
            }

            public string DisplayName { get; set; }
            public string DatabaseName { get; set; }
            public string ControlType { get; set; }
            public int? MinimumLength { get; set; }
            public int? MaximumLength { get; set; }
            public string RegexValidationRule { get; set; }
            public string[] PossibleValues { get; set; }

            public string Value { get; set; }
        }

        #endregion
    }
}
