namespace EventPlannerModule.BLL.AttributeDefinition {
    /// <summary>
    /// Describes one custom attribute that an entity type offers: how it is labelled, stored and edited.
    /// </summary>
    public class AttributeDef {
        public string DisplayName { get; set; }
        public string DatabaseName { get; set; }
        public InputControl ControlType { get; set; }
        public int? MinimumLength { get; set; }
        public int? MaximumLength { get; set; }
        public string RegexValidationRule { get; set; }
        public string[] PossibleValues { get; set; }
    }
}
