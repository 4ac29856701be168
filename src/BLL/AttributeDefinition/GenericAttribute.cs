namespace EventPlannerModule.BLL.AttributeDefinition {
    /// <summary>
    /// One custom attribute value of an entity that implements IExtensible.
    /// </summary>
    public class GenericAttribute {
        public int AttributeId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int ParentId { get; set; }
    }
}
