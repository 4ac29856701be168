using System.Collections.Generic;

namespace EventPlannerModule.BLL.AttributeDefinition {
    public enum InputControl : int {
        Textbox = 0,
        TextArea = 1,
        Select = 2
    }
    /// <summary>
    /// Use IExtensible when you wish to repeatously produce definitions for attributes 
    /// for an entity.
    /// </summary>
    public interface IExtensible {
        /// <summary>
        /// Return the custom attributes/properties for this entity
        /// </summary>
        IList<GenericAttribute> ListAttributes();

        /// <summary>
        /// Can be used to add a new extra, or update one with the same name
        /// </summary>
        bool AddUpdateAttribute(GenericAttribute attr);

        /// <summary>
        /// Can be used to remove extra attribute
        /// </summary>
        bool DeleteAttribute(int attributeId);
    }
}
