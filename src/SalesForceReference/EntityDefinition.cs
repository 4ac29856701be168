namespace EventPlannerModule.SalesForceReference {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class EntityDefinition : sObject {
        
        private QueryResult childRelationshipsField;
        
        private string defaultCompactLayoutIdField;
        
        private string detailUrlField;
        
        private string developerNameField;
        
        private string durableIdField;
        
        private string editDefinitionUrlField;
        
        private string editUrlField;
        
        private QueryResult fieldsField;
        
        private string helpSettingPageNameField;
        
        private string helpSettingPageUrlField;
        
        private bool? isApexTriggerableField;
        
        private bool isApexTriggerableFieldSpecified;
        
        private bool? isCompactLayoutableField;
        
        private bool isCompactLayoutableFieldSpecified;
        
        private bool? isCustomSettingField;
        
        private bool isCustomSettingFieldSpecified;
        
        private bool? isCustomizableField;
        
        private bool isCustomizableFieldSpecified;
        
        private bool? isDeprecatedAndHiddenField;
        
        private bool isDeprecatedAndHiddenFieldSpecified;
        
        private bool? isEverCreatableField;
        
        private bool isEverCreatableFieldSpecified;
        
        private bool? isEverDeletableField;
        
        private bool isEverDeletableFieldSpecified;
        
        private bool? isEverUpdatableField;
        
        private bool isEverUpdatableFieldSpecified;
        
        private bool? isFeedEnabledField;
        
        private bool isFeedEnabledFieldSpecified;
        
        private bool? isIdEnabledField;
        
        private bool isIdEnabledFieldSpecified;
        
        private bool? isLayoutableField;
        
        private bool isLayoutableFieldSpecified;
        
        private bool? isQueryableField;
        
        private bool isQueryableFieldSpecified;
        
        private bool? isReplicateableField;
        
        private bool isReplicateableFieldSpecified;
        
        private bool? isRetrieveableField;
        
        private bool isRetrieveableFieldSpecified;
        
        private bool? isSearchLayoutableField;
        
        private bool isSearchLayoutableFieldSpecified;
        
        private bool? isSearchableField;
        
        private bool isSearchableFieldSpecified;
        
        private bool? isTriggerableField;
        
        private bool isTriggerableFieldSpecified;
        
        private bool? isWorkflowEnabledField;
        
        private bool isWorkflowEnabledFieldSpecified;
        
        private string keyPrefixField;
        
        private string labelField;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string masterLabelField;
        
        private string namespacePrefixField;
        
        private string newUrlField;
        
        private QueryResult particlesField;
        
        private string pluralLabelField;
        
        private Publisher publisherField;
        
        private string publisherIdField;
        
        private string qualifiedApiNameField;
        
        private RecordTypeInfo[] recordTypesSupportedField;
        
        private QueryResult relationshipDomainsField;
        
        private UserEntityAccess runningUserEntityAccessField;
        
        private string runningUserEntityAccessIdField;
        
        private QueryResult searchLayoutsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public QueryResult ChildRelationships {
            get {
                return this.childRelationshipsField;
            }
            set {
                this.childRelationshipsField = value;
                this.RaisePropertyChanged("ChildRelationships");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string DefaultCompactLayoutId {
            get {
                return this.defaultCompactLayoutIdField;
            }
            set {
                this.defaultCompactLayoutIdField = value;
                this.RaisePropertyChanged("DefaultCompactLayoutId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string DetailUrl {
            get {
                return this.detailUrlField;
            }
            set {
                this.detailUrlField = value;
                this.RaisePropertyChanged("DetailUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string DeveloperName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
                this.RaisePropertyChanged("DeveloperName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string DurableId {
            get {
                return this.durableIdField;
            }
            set {
                this.durableIdField = value;
                this.RaisePropertyChanged("DurableId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string EditDefinitionUrl {
            get {
                return this.editDefinitionUrlField;
            }
            set {
                this.editDefinitionUrlField = value;
                this.RaisePropertyChanged("EditDefinitionUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string EditUrl {
            get {
                return this.editUrlField;
            }
            set {
                this.editUrlField = value;
                this.RaisePropertyChanged("EditUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public QueryResult Fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
                this.RaisePropertyChanged("Fields");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string HelpSettingPageName {
            get {
                return this.helpSettingPageNameField;
            }
            set {
                this.helpSettingPageNameField = value;
                this.RaisePropertyChanged("HelpSettingPageName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string HelpSettingPageUrl {
            get {
                return this.helpSettingPageUrlField;
            }
            set {
                this.helpSettingPageUrlField = value;
                this.RaisePropertyChanged("HelpSettingPageUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public bool? IsApexTriggerable {
            get {
                return this.isApexTriggerableField;
            }
            set {
                this.isApexTriggerableField = value;
                this.RaisePropertyChanged("IsApexTriggerable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsApexTriggerableSpecified {
            get {
                return this.isApexTriggerableFieldSpecified;
            }
            set {
                this.isApexTriggerableFieldSpecified = value;
                this.RaisePropertyChanged("IsApexTriggerableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public bool? IsCompactLayoutable {
            get {
                return this.isCompactLayoutableField;
            }
            set {
                this.isCompactLayoutableField = value;
                this.RaisePropertyChanged("IsCompactLayoutable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCompactLayoutableSpecified {
            get {
                return this.isCompactLayoutableFieldSpecified;
            }
            set {
                this.isCompactLayoutableFieldSpecified = value;
                this.RaisePropertyChanged("IsCompactLayoutableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public bool? IsCustomSetting {
            get {
                return this.isCustomSettingField;
            }
            set {
                this.isCustomSettingField = value;
                this.RaisePropertyChanged("IsCustomSetting");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCustomSettingSpecified {
            get {
                return this.isCustomSettingFieldSpecified;
            }
            set {
                this.isCustomSettingFieldSpecified = value;
                this.RaisePropertyChanged("IsCustomSettingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public bool? IsCustomizable {
            get {
                return this.isCustomizableField;
            }
            set {
                this.isCustomizableField = value;
                this.RaisePropertyChanged("IsCustomizable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCustomizableSpecified {
            get {
                return this.isCustomizableFieldSpecified;
            }
            set {
                this.isCustomizableFieldSpecified = value;
                this.RaisePropertyChanged("IsCustomizableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public bool? IsDeprecatedAndHidden {
            get {
                return this.isDeprecatedAndHiddenField;
            }
            set {
                this.isDeprecatedAndHiddenField = value;
                this.RaisePropertyChanged("IsDeprecatedAndHidden");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeprecatedAndHiddenSpecified {
            get {
                return this.isDeprecatedAndHiddenFieldSpecified;
            }
            set {
                this.isDeprecatedAndHiddenFieldSpecified = value;
                this.RaisePropertyChanged("IsDeprecatedAndHiddenSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public bool? IsEverCreatable {
            get {
                return this.isEverCreatableField;
            }
            set {
                this.isEverCreatableField = value;
                this.RaisePropertyChanged("IsEverCreatable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEverCreatableSpecified {
            get {
                return this.isEverCreatableFieldSpecified;
            }
            set {
                this.isEverCreatableFieldSpecified = value;
                this.RaisePropertyChanged("IsEverCreatableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public bool? IsEverDeletable {
            get {
                return this.isEverDeletableField;
            }
            set {
                this.isEverDeletableField = value;
                this.RaisePropertyChanged("IsEverDeletable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEverDeletableSpecified {
            get {
                return this.isEverDeletableFieldSpecified;
            }
            set {
                this.isEverDeletableFieldSpecified = value;
                this.RaisePropertyChanged("IsEverDeletableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public bool? IsEverUpdatable {
            get {
                return this.isEverUpdatableField;
            }
            set {
                this.isEverUpdatableField = value;
                this.RaisePropertyChanged("IsEverUpdatable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEverUpdatableSpecified {
            get {
                return this.isEverUpdatableFieldSpecified;
            }
            set {
                this.isEverUpdatableFieldSpecified = value;
                this.RaisePropertyChanged("IsEverUpdatableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public bool? IsFeedEnabled {
            get {
                return this.isFeedEnabledField;
            }
            set {
                this.isFeedEnabledField = value;
                this.RaisePropertyChanged("IsFeedEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFeedEnabledSpecified {
            get {
                return this.isFeedEnabledFieldSpecified;
            }
            set {
                this.isFeedEnabledFieldSpecified = value;
                this.RaisePropertyChanged("IsFeedEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public bool? IsIdEnabled {
            get {
                return this.isIdEnabledField;
            }
            set {
                this.isIdEnabledField = value;
                this.RaisePropertyChanged("IsIdEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsIdEnabledSpecified {
            get {
                return this.isIdEnabledFieldSpecified;
            }
            set {
                this.isIdEnabledFieldSpecified = value;
                this.RaisePropertyChanged("IsIdEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public bool? IsLayoutable {
            get {
                return this.isLayoutableField;
            }
            set {
                this.isLayoutableField = value;
                this.RaisePropertyChanged("IsLayoutable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLayoutableSpecified {
            get {
                return this.isLayoutableFieldSpecified;
            }
            set {
                this.isLayoutableFieldSpecified = value;
                this.RaisePropertyChanged("IsLayoutableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public bool? IsQueryable {
            get {
                return this.isQueryableField;
            }
            set {
                this.isQueryableField = value;
                this.RaisePropertyChanged("IsQueryable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsQueryableSpecified {
            get {
                return this.isQueryableFieldSpecified;
            }
            set {
                this.isQueryableFieldSpecified = value;
                this.RaisePropertyChanged("IsQueryableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public bool? IsReplicateable {
            get {
                return this.isReplicateableField;
            }
            set {
                this.isReplicateableField = value;
                this.RaisePropertyChanged("IsReplicateable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReplicateableSpecified {
            get {
                return this.isReplicateableFieldSpecified;
            }
            set {
                this.isReplicateableFieldSpecified = value;
                this.RaisePropertyChanged("IsReplicateableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public bool? IsRetrieveable {
            get {
                return this.isRetrieveableField;
            }
            set {
                this.isRetrieveableField = value;
                this.RaisePropertyChanged("IsRetrieveable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrieveableSpecified {
            get {
                return this.isRetrieveableFieldSpecified;
            }
            set {
                this.isRetrieveableFieldSpecified = value;
                this.RaisePropertyChanged("IsRetrieveableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public bool? IsSearchLayoutable {
            get {
                return this.isSearchLayoutableField;
            }
            set {
                this.isSearchLayoutableField = value;
                this.RaisePropertyChanged("IsSearchLayoutable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSearchLayoutableSpecified {
            get {
                return this.isSearchLayoutableFieldSpecified;
            }
            set {
                this.isSearchLayoutableFieldSpecified = value;
                this.RaisePropertyChanged("IsSearchLayoutableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public bool? IsSearchable {
            get {
                return this.isSearchableField;
            }
            set {
                this.isSearchableField = value;
                this.RaisePropertyChanged("IsSearchable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSearchableSpecified {
            get {
                return this.isSearchableFieldSpecified;
            }
            set {
                this.isSearchableFieldSpecified = value;
                this.RaisePropertyChanged("IsSearchableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public bool? IsTriggerable {
            get {
                return this.isTriggerableField;
            }
            set {
                this.isTriggerableField = value;
                this.RaisePropertyChanged("IsTriggerable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTriggerableSpecified {
            get {
                return this.isTriggerableFieldSpecified;
            }
            set {
                this.isTriggerableFieldSpecified = value;
                this.RaisePropertyChanged("IsTriggerableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public bool? IsWorkflowEnabled {
            get {
                return this.isWorkflowEnabledField;
            }
            set {
                this.isWorkflowEnabledField = value;
                this.RaisePropertyChanged("IsWorkflowEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsWorkflowEnabledSpecified {
            get {
                return this.isWorkflowEnabledFieldSpecified;
            }
            set {
                this.isWorkflowEnabledFieldSpecified = value;
                this.RaisePropertyChanged("IsWorkflowEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public string KeyPrefix {
            get {
                return this.keyPrefixField;
            }
            set {
                this.keyPrefixField = value;
                this.RaisePropertyChanged("KeyPrefix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<System.DateTime> LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
                this.RaisePropertyChanged("LastModifiedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedDateSpecified {
            get {
                return this.lastModifiedDateFieldSpecified;
            }
            set {
                this.lastModifiedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastModifiedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public string MasterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
                this.RaisePropertyChanged("MasterLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public string NamespacePrefix {
            get {
                return this.namespacePrefixField;
            }
            set {
                this.namespacePrefixField = value;
                this.RaisePropertyChanged("NamespacePrefix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public string NewUrl {
            get {
                return this.newUrlField;
            }
            set {
                this.newUrlField = value;
                this.RaisePropertyChanged("NewUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public QueryResult Particles {
            get {
                return this.particlesField;
            }
            set {
                this.particlesField = value;
                this.RaisePropertyChanged("Particles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public string PluralLabel {
            get {
                return this.pluralLabelField;
            }
            set {
                this.pluralLabelField = value;
                this.RaisePropertyChanged("PluralLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public Publisher Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
                this.RaisePropertyChanged("Publisher");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public string PublisherId {
            get {
                return this.publisherIdField;
            }
            set {
                this.publisherIdField = value;
                this.RaisePropertyChanged("PublisherId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public string QualifiedApiName {
            get {
                return this.qualifiedApiNameField;
            }
            set {
                this.qualifiedApiNameField = value;
                this.RaisePropertyChanged("QualifiedApiName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=41)]
        [System.Xml.Serialization.XmlArrayItemAttribute("recordTypeInfos", Namespace="urn:enterprise.soap.sforce.com", IsNullable=false)]
        public RecordTypeInfo[] RecordTypesSupported {
            get {
                return this.recordTypesSupportedField;
            }
            set {
                this.recordTypesSupportedField = value;
                this.RaisePropertyChanged("RecordTypesSupported");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public QueryResult RelationshipDomains {
            get {
                return this.relationshipDomainsField;
            }
            set {
                this.relationshipDomainsField = value;
                this.RaisePropertyChanged("RelationshipDomains");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public UserEntityAccess RunningUserEntityAccess {
            get {
                return this.runningUserEntityAccessField;
            }
            set {
                this.runningUserEntityAccessField = value;
                this.RaisePropertyChanged("RunningUserEntityAccess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public string RunningUserEntityAccessId {
            get {
                return this.runningUserEntityAccessIdField;
            }
            set {
                this.runningUserEntityAccessIdField = value;
                this.RaisePropertyChanged("RunningUserEntityAccessId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public QueryResult SearchLayouts {
            get {
                return this.searchLayoutsField;
            }
            set {
                this.searchLayoutsField = value;
                this.RaisePropertyChanged("SearchLayouts");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class Publisher : sObject {
        
        private string durableIdField;
        
        private QueryResult installedEntityDefinitionsField;
        
        private QueryResult installedFieldDefinitionsField;
        
        private bool? isSalesforceField;
        
        private bool isSalesforceFieldSpecified;
        
        private System.Nullable<int> majorVersionField;
        
        private bool majorVersionFieldSpecified;
        
        private System.Nullable<int> minorVersionField;
        
        private bool minorVersionFieldSpecified;
        
        private string nameField;
        
        private string namespacePrefixField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string DurableId {
            get {
                return this.durableIdField;
            }
            set {
                this.durableIdField = value;
                this.RaisePropertyChanged("DurableId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public QueryResult InstalledEntityDefinitions {
            get {
                return this.installedEntityDefinitionsField;
            }
            set {
                this.installedEntityDefinitionsField = value;
                this.RaisePropertyChanged("InstalledEntityDefinitions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public QueryResult InstalledFieldDefinitions {
            get {
                return this.installedFieldDefinitionsField;
            }
            set {
                this.installedFieldDefinitionsField = value;
                this.RaisePropertyChanged("InstalledFieldDefinitions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public bool? IsSalesforce {
            get {
                return this.isSalesforceField;
            }
            set {
                this.isSalesforceField = value;
                this.RaisePropertyChanged("IsSalesforce");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSalesforceSpecified {
            get {
                return this.isSalesforceFieldSpecified;
            }
            set {
                this.isSalesforceFieldSpecified = value;
                this.RaisePropertyChanged("IsSalesforceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
                this.RaisePropertyChanged("MajorVersion");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MajorVersionSpecified {
            get {
                return this.majorVersionFieldSpecified;
            }
            set {
                this.majorVersionFieldSpecified = value;
                this.RaisePropertyChanged("MajorVersionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
                this.RaisePropertyChanged("MinorVersion");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinorVersionSpecified {
            get {
                return this.minorVersionFieldSpecified;
            }
            set {
                this.minorVersionFieldSpecified = value;
                this.RaisePropertyChanged("MinorVersionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string NamespacePrefix {
            get {
                return this.namespacePrefixField;
            }
            set {
                this.namespacePrefixField = value;
                this.RaisePropertyChanged("NamespacePrefix");
            }
        }
    }
}
