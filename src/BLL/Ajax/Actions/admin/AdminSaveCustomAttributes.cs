/*
 * Saves custom attribute values, posted as a JSON array in the data field, onto one attraction.
 * CreateOutput checks the manage-events role, ParseAttributes deserializes the array into the DTO
 * that AdminLoadCustomAttributes produces, and SaveAttractionAttributes writes each attribute.
 * Message is set to "True" or "False" before the base output is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using EventPlannerModule.BLL.AttributeDefinition;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using DNNException = DotNetNuke.Services.Exceptions.Exceptions;

// ReSharper disable once CheckNamespace
namespace EventPlannerModule.BLL.Ajax.Actions.admin {
    public class AdminSaveCustomAttributes : AjaxAction {
        #region AjaxAction Members

        public override string CreateOutput(HttpContext context) {
            var portalId = int.Parse(context.Request["portalId"]);
            var parentId = int.Parse(context.Request["parentId"]);
            var type = context.Request["type"];

            if (HasCurrentUserGotManageEventsRole(portalId)) {
                var attrs = ParseAttributes(context);

                // The result is true only if no attribute threw while being saved.
                Message = SaveAttributes(portalId, type, parentId, attrs).ToString();
            }

            return base.CreateOutput(context);
        }

        private bool SaveAttributes(int portalId, string type, int parentId, IList<AdminLoadCustomAttributes.GenericAttributeDto> attrs) {
            switch (type) {
                case "attraction":
                default:           return SaveAttractionAttributes(portalId, parentId, attrs);
            }
        }

        private bool SaveAttractionAttributes(int portalId, int parentId, IList<AdminLoadCustomAttributes.GenericAttributeDto> attrs) {
            bool success = true;
            // The match also requires the portalId, so an attraction from another portal is not
            // found.
            var target = Attraction.SingleOrDefault(a => a.AttractionId == parentId && a.PortalId == portalId);

            // A failure on one attribute is written to both logs and the loop goes on with the
            // rest instead of stopping.
            foreach (var attr in attrs) {
                try {
                var attribute  = target.GetOrCreate(parentId, attr.DatabaseName);
                    attribute.Value = attr.Value;
                target.AddUpdateAttribute(attribute);
                } catch (Exception ex) {
                    CVLog.Error(ex);
                    DNNException.LogException(ex);
                    success = false;
                }
            }

            return success;
        }

        private IList<AdminLoadCustomAttributes.GenericAttributeDto> ParseAttributes(HttpContext context) {
            var json       = context.Request["data"];
            var serializer = new JavaScriptSerializer();
            // JSON property names are matched to the DTO's properties, so
            // [{"DatabaseName":"x","Value":"y"}] fills just those two and leaves the rest at their
            // defaults.
            var attributes = serializer.Deserialize<IList<AdminLoadCustomAttributes.GenericAttributeDto>>(json);

            return attributes;
        }
        #endregion
    }
}
