namespace EventPlannerModule.SalesForceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlatformAction : sObject {
        
        private string actionListContextField;
        
        private string actionTargetField;
        
        private string actionTargetTypeField;
        
        private string apiNameField;
        
        private string categoryField;
        
        private string confirmationMessageField;
        
        private string deviceFormatField;
        
        private string externalIdField;
        
        private string groupIdField;
        
        private string iconContentTypeField;
        
        private System.Nullable<int> iconHeightField;
        
        private bool iconHeightFieldSpecified;
        
        private string iconUrlField;
        
        private System.Nullable<int> iconWidthField;
        
        private bool iconWidthFieldSpecified;
        
        private string invocationStatusField;
        
        private User invokedByUserField;
        
        private string invokedByUserIdField;
        
        private System.Nullable<bool> isGroupDefaultField;
        
        private bool isGroupDefaultFieldSpecified;
        
        private string labelField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string primaryColorField;
        
        private string relatedSourceEntityField;
        
        private string sectionField;
        
        private string sourceEntityField;
        
        private string subtypeField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ActionListContext {
            get {
                return this.actionListContextField;
            }
            set {
                this.actionListContextField = value;
                this.RaisePropertyChanged("ActionListContext");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ActionTarget {
            get {
                return this.actionTargetField;
            }
            set {
                this.actionTargetField = value;
                this.RaisePropertyChanged("ActionTarget");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ActionTargetType {
            get {
                return this.actionTargetTypeField;
            }
            set {
                this.actionTargetTypeField = value;
                this.RaisePropertyChanged("ActionTargetType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ApiName {
            get {
                return this.apiNameField;
            }
            set {
                this.apiNameField = value;
                this.RaisePropertyChanged("ApiName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string ConfirmationMessage {
            get {
                return this.confirmationMessageField;
            }
            set {
                this.confirmationMessageField = value;
                this.RaisePropertyChanged("ConfirmationMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DeviceFormat {
            get {
                return this.deviceFormatField;
            }
            set {
                this.deviceFormatField = value;
                this.RaisePropertyChanged("DeviceFormat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
                this.RaisePropertyChanged("GroupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string IconContentType {
            get {
                return this.iconContentTypeField;
            }
            set {
                this.iconContentTypeField = value;
                this.RaisePropertyChanged("IconContentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> IconHeight {
            get {
                return this.iconHeightField;
            }
            set {
                this.iconHeightField = value;
                this.RaisePropertyChanged("IconHeight");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IconHeightSpecified {
            get {
                return this.iconHeightFieldSpecified;
            }
            set {
                this.iconHeightFieldSpecified = value;
                this.RaisePropertyChanged("IconHeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string IconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
                this.RaisePropertyChanged("IconUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> IconWidth {
            get {
                return this.iconWidthField;
            }
            set {
                this.iconWidthField = value;
                this.RaisePropertyChanged("IconWidth");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IconWidthSpecified {
            get {
                return this.iconWidthFieldSpecified;
            }
            set {
                this.iconWidthFieldSpecified = value;
                this.RaisePropertyChanged("IconWidthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string InvocationStatus {
            get {
                return this.invocationStatusField;
            }
            set {
                this.invocationStatusField = value;
                this.RaisePropertyChanged("InvocationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public User InvokedByUser {
            get {
                return this.invokedByUserField;
            }
            set {
                this.invokedByUserField = value;
                this.RaisePropertyChanged("InvokedByUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string InvokedByUserId {
            get {
                return this.invokedByUserIdField;
            }
            set {
                this.invokedByUserIdField = value;
                this.RaisePropertyChanged("InvokedByUserId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<bool> IsGroupDefault {
            get {
                return this.isGroupDefaultField;
            }
            set {
                this.isGroupDefaultField = value;
                this.RaisePropertyChanged("IsGroupDefault");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsGroupDefaultSpecified {
            get {
                return this.isGroupDefaultFieldSpecified;
            }
            set {
                this.isGroupDefaultFieldSpecified = value;
                this.RaisePropertyChanged("IsGroupDefaultSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string PrimaryColor {
            get {
                return this.primaryColorField;
            }
            set {
                this.primaryColorField = value;
                this.RaisePropertyChanged("PrimaryColor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string RelatedSourceEntity {
            get {
                return this.relatedSourceEntityField;
            }
            set {
                this.relatedSourceEntityField = value;
                this.RaisePropertyChanged("RelatedSourceEntity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
                this.RaisePropertyChanged("Section");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string SourceEntity {
            get {
                return this.sourceEntityField;
            }
            set {
                this.sourceEntityField = value;
                this.RaisePropertyChanged("SourceEntity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string Subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
                this.RaisePropertyChanged("Subtype");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PicklistValueInfo : sObject {
        
        private string durableIdField;
        
        private EntityParticle entityParticleField;
        
        private string entityParticleIdField;
        
        private System.Nullable<bool> isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private System.Nullable<bool> isDefaultValueField;
        
        private bool isDefaultValueFieldSpecified;
        
        private string labelField;
        
        private string validForField;
        
        private string valueField;
        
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
        public EntityParticle EntityParticle {
            get {
                return this.entityParticleField;
            }
            set {
                this.entityParticleField = value;
                this.RaisePropertyChanged("EntityParticle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string EntityParticleId {
            get {
                return this.entityParticleIdField;
            }
            set {
                this.entityParticleIdField = value;
                this.RaisePropertyChanged("EntityParticleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
                this.RaisePropertyChanged("IsActive");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
                this.RaisePropertyChanged("IsActiveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<bool> IsDefaultValue {
            get {
                return this.isDefaultValueField;
            }
            set {
                this.isDefaultValueField = value;
                this.RaisePropertyChanged("IsDefaultValue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDefaultValueSpecified {
            get {
                return this.isDefaultValueFieldSpecified;
            }
            set {
                this.isDefaultValueFieldSpecified = value;
                this.RaisePropertyChanged("IsDefaultValueSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string ValidFor {
            get {
                return this.validForField;
            }
            set {
                this.validForField = value;
                this.RaisePropertyChanged("ValidFor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
}
