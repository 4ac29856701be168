#pragma warning disable 1591

namespace EventPlannerModule.SalesForceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class AssetHistory : sObject {
        
        private Asset assetField;
        
        private string assetIdField;
        
        private sObject createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private string fieldField;
        
        private System.Nullable<bool> isDeletedField;
        
        private bool isDeletedFieldSpecified;
        
        private object newValueField;
        
        private object oldValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Asset Asset {
            get {
                return this.assetField;
            }
            set {
                this.assetField = value;
                this.RaisePropertyChanged("Asset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string AssetId {
            get {
                return this.assetIdField;
            }
            set {
                this.assetIdField = value;
                this.RaisePropertyChanged("AssetId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public sObject CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDateSpecified {
            get {
                return this.createdDateFieldSpecified;
            }
            set {
                this.createdDateFieldSpecified = value;
                this.RaisePropertyChanged("CreatedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
                this.RaisePropertyChanged("Field");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<bool> IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeletedSpecified {
            get {
                return this.isDeletedFieldSpecified;
            }
            set {
                this.isDeletedFieldSpecified = value;
                this.RaisePropertyChanged("IsDeletedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public object NewValue {
            get {
                return this.newValueField;
            }
            set {
                this.newValueField = value;
                this.RaisePropertyChanged("NewValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public object OldValue {
            get {
                return this.oldValueField;
            }
            set {
                this.oldValueField = value;
                this.RaisePropertyChanged("OldValue");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class AssetFeed : sObject {
        
        private string bodyField;
        
        private System.Nullable<int> commentCountField;
        
        private bool commentCountFieldSpecified;
        
        private byte[] contentDataField;
        
        private string contentDescriptionField;
        
        private string contentFileNameField;
        
        private System.Nullable<int> contentSizeField;
        
        private bool contentSizeFieldSpecified;
        
        private string contentTypeField;
        
        private sObject createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private QueryResult feedCommentsField;
        
        private QueryResult feedLikesField;
        
        private QueryResult feedTrackedChangesField;
        
        private sObject insertedByField;
        
        private string insertedByIdField;
        
        private System.Nullable<bool> isDeletedField;
        
        private bool isDeletedFieldSpecified;
        
        private System.Nullable<bool> isRichTextField;
        
        private bool isRichTextFieldSpecified;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private System.Nullable<int> likeCountField;
        
        private bool likeCountFieldSpecified;
        
        private string linkUrlField;
        
        private Asset parentField;
        
        private string parentIdField;
        
        private string relatedRecordIdField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private string titleField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> CommentCount {
            get {
                return this.commentCountField;
            }
            set {
                this.commentCountField = value;
                this.RaisePropertyChanged("CommentCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentCountSpecified {
            get {
                return this.commentCountFieldSpecified;
            }
            set {
                this.commentCountFieldSpecified = value;
                this.RaisePropertyChanged("CommentCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true, Order=2)]
        public byte[] ContentData {
            get {
                return this.contentDataField;
            }
            set {
                this.contentDataField = value;
                this.RaisePropertyChanged("ContentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ContentDescription {
            get {
                return this.contentDescriptionField;
            }
            set {
                this.contentDescriptionField = value;
                this.RaisePropertyChanged("ContentDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ContentFileName {
            get {
                return this.contentFileNameField;
            }
            set {
                this.contentFileNameField = value;
                this.RaisePropertyChanged("ContentFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> ContentSize {
            get {
                return this.contentSizeField;
            }
            set {
                this.contentSizeField = value;
                this.RaisePropertyChanged("ContentSize");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContentSizeSpecified {
            get {
                return this.contentSizeFieldSpecified;
            }
            set {
                this.contentSizeFieldSpecified = value;
                this.RaisePropertyChanged("ContentSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
                this.RaisePropertyChanged("ContentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public sObject CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDateSpecified {
            get {
                return this.createdDateFieldSpecified;
            }
            set {
                this.createdDateFieldSpecified = value;
                this.RaisePropertyChanged("CreatedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public QueryResult FeedComments {
            get {
                return this.feedCommentsField;
            }
            set {
                this.feedCommentsField = value;
                this.RaisePropertyChanged("FeedComments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public QueryResult FeedLikes {
            get {
                return this.feedLikesField;
            }
            set {
                this.feedLikesField = value;
                this.RaisePropertyChanged("FeedLikes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public QueryResult FeedTrackedChanges {
            get {
                return this.feedTrackedChangesField;
            }
            set {
                this.feedTrackedChangesField = value;
                this.RaisePropertyChanged("FeedTrackedChanges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public sObject InsertedBy {
            get {
                return this.insertedByField;
            }
            set {
                this.insertedByField = value;
                this.RaisePropertyChanged("InsertedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string InsertedById {
            get {
                return this.insertedByIdField;
            }
            set {
                this.insertedByIdField = value;
                this.RaisePropertyChanged("InsertedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<bool> IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeletedSpecified {
            get {
                return this.isDeletedFieldSpecified;
            }
            set {
                this.isDeletedFieldSpecified = value;
                this.RaisePropertyChanged("IsDeletedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<bool> IsRichText {
            get {
                return this.isRichTextField;
            }
            set {
                this.isRichTextField = value;
                this.RaisePropertyChanged("IsRichText");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRichTextSpecified {
            get {
                return this.isRichTextFieldSpecified;
            }
            set {
                this.isRichTextFieldSpecified = value;
                this.RaisePropertyChanged("IsRichTextSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> LikeCount {
            get {
                return this.likeCountField;
            }
            set {
                this.likeCountField = value;
                this.RaisePropertyChanged("LikeCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LikeCountSpecified {
            get {
                return this.likeCountFieldSpecified;
            }
            set {
                this.likeCountFieldSpecified = value;
                this.RaisePropertyChanged("LikeCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string LinkUrl {
            get {
                return this.linkUrlField;
            }
            set {
                this.linkUrlField = value;
                this.RaisePropertyChanged("LinkUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public Asset Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
                this.RaisePropertyChanged("ParentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string RelatedRecordId {
            get {
                return this.relatedRecordIdField;
            }
            set {
                this.relatedRecordIdField = value;
                this.RaisePropertyChanged("RelatedRecordId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<System.DateTime> SystemModstamp {
            get {
                return this.systemModstampField;
            }
            set {
                this.systemModstampField = value;
                this.RaisePropertyChanged("SystemModstamp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemModstampSpecified {
            get {
                return this.systemModstampFieldSpecified;
            }
            set {
                this.systemModstampFieldSpecified = value;
                this.RaisePropertyChanged("SystemModstampSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class ApexTrigger : sObject {
        
        private System.Nullable<double> apiVersionField;
        
        private bool apiVersionFieldSpecified;
        
        private string bodyField;
        
        private System.Nullable<double> bodyCrcField;
        
        private bool bodyCrcFieldSpecified;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private System.Nullable<bool> isValidField;
        
        private bool isValidFieldSpecified;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private System.Nullable<int> lengthWithoutCommentsField;
        
        private bool lengthWithoutCommentsFieldSpecified;
        
        private string nameField;
        
        private string namespacePrefixField;
        
        private string statusField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private string tableEnumOrIdField;
        
        private System.Nullable<bool> usageAfterDeleteField;
        
        private bool usageAfterDeleteFieldSpecified;
        
        private System.Nullable<bool> usageAfterInsertField;
        
        private bool usageAfterInsertFieldSpecified;
        
        private System.Nullable<bool> usageAfterUndeleteField;
        
        private bool usageAfterUndeleteFieldSpecified;
        
        private System.Nullable<bool> usageAfterUpdateField;
        
        private bool usageAfterUpdateFieldSpecified;
        
        private System.Nullable<bool> usageBeforeDeleteField;
        
        private bool usageBeforeDeleteFieldSpecified;
        
        private System.Nullable<bool> usageBeforeInsertField;
        
        private bool usageBeforeInsertFieldSpecified;
        
        private System.Nullable<bool> usageBeforeUpdateField;
        
        private bool usageBeforeUpdateFieldSpecified;
        
        private System.Nullable<bool> usageIsBulkField;
        
        private bool usageIsBulkFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<double> ApiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
                this.RaisePropertyChanged("ApiVersion");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApiVersionSpecified {
            get {
                return this.apiVersionFieldSpecified;
            }
            set {
                this.apiVersionFieldSpecified = value;
                this.RaisePropertyChanged("ApiVersionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<double> BodyCrc {
            get {
                return this.bodyCrcField;
            }
            set {
                this.bodyCrcField = value;
                this.RaisePropertyChanged("BodyCrc");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BodyCrcSpecified {
            get {
                return this.bodyCrcFieldSpecified;
            }
            set {
                this.bodyCrcFieldSpecified = value;
                this.RaisePropertyChanged("BodyCrcSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public User CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDateSpecified {
            get {
                return this.createdDateFieldSpecified;
            }
            set {
                this.createdDateFieldSpecified = value;
                this.RaisePropertyChanged("CreatedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<bool> IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
                this.RaisePropertyChanged("IsValid");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsValidSpecified {
            get {
                return this.isValidFieldSpecified;
            }
            set {
                this.isValidFieldSpecified = value;
                this.RaisePropertyChanged("IsValidSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> LengthWithoutComments {
            get {
                return this.lengthWithoutCommentsField;
            }
            set {
                this.lengthWithoutCommentsField = value;
                this.RaisePropertyChanged("LengthWithoutComments");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthWithoutCommentsSpecified {
            get {
                return this.lengthWithoutCommentsFieldSpecified;
            }
            set {
                this.lengthWithoutCommentsFieldSpecified = value;
                this.RaisePropertyChanged("LengthWithoutCommentsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string NamespacePrefix {
            get {
                return this.namespacePrefixField;
            }
            set {
                this.namespacePrefixField = value;
                this.RaisePropertyChanged("NamespacePrefix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> SystemModstamp {
            get {
                return this.systemModstampField;
            }
            set {
                this.systemModstampField = value;
                this.RaisePropertyChanged("SystemModstamp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemModstampSpecified {
            get {
                return this.systemModstampFieldSpecified;
            }
            set {
                this.systemModstampFieldSpecified = value;
                this.RaisePropertyChanged("SystemModstampSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string TableEnumOrId {
            get {
                return this.tableEnumOrIdField;
            }
            set {
                this.tableEnumOrIdField = value;
                this.RaisePropertyChanged("TableEnumOrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<bool> UsageAfterDelete {
            get {
                return this.usageAfterDeleteField;
            }
            set {
                this.usageAfterDeleteField = value;
                this.RaisePropertyChanged("UsageAfterDelete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAfterDeleteSpecified {
            get {
                return this.usageAfterDeleteFieldSpecified;
            }
            set {
                this.usageAfterDeleteFieldSpecified = value;
                this.RaisePropertyChanged("UsageAfterDeleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<bool> UsageAfterInsert {
            get {
                return this.usageAfterInsertField;
            }
            set {
                this.usageAfterInsertField = value;
                this.RaisePropertyChanged("UsageAfterInsert");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAfterInsertSpecified {
            get {
                return this.usageAfterInsertFieldSpecified;
            }
            set {
                this.usageAfterInsertFieldSpecified = value;
                this.RaisePropertyChanged("UsageAfterInsertSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<bool> UsageAfterUndelete {
            get {
                return this.usageAfterUndeleteField;
            }
            set {
                this.usageAfterUndeleteField = value;
                this.RaisePropertyChanged("UsageAfterUndelete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAfterUndeleteSpecified {
            get {
                return this.usageAfterUndeleteFieldSpecified;
            }
            set {
                this.usageAfterUndeleteFieldSpecified = value;
                this.RaisePropertyChanged("UsageAfterUndeleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<bool> UsageAfterUpdate {
            get {
                return this.usageAfterUpdateField;
            }
            set {
                this.usageAfterUpdateField = value;
                this.RaisePropertyChanged("UsageAfterUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAfterUpdateSpecified {
            get {
                return this.usageAfterUpdateFieldSpecified;
            }
            set {
                this.usageAfterUpdateFieldSpecified = value;
                this.RaisePropertyChanged("UsageAfterUpdateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<bool> UsageBeforeDelete {
            get {
                return this.usageBeforeDeleteField;
            }
            set {
                this.usageBeforeDeleteField = value;
                this.RaisePropertyChanged("UsageBeforeDelete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageBeforeDeleteSpecified {
            get {
                return this.usageBeforeDeleteFieldSpecified;
            }
            set {
                this.usageBeforeDeleteFieldSpecified = value;
                this.RaisePropertyChanged("UsageBeforeDeleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<bool> UsageBeforeInsert {
            get {
                return this.usageBeforeInsertField;
            }
            set {
                this.usageBeforeInsertField = value;
                this.RaisePropertyChanged("UsageBeforeInsert");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageBeforeInsertSpecified {
            get {
                return this.usageBeforeInsertFieldSpecified;
            }
            set {
                this.usageBeforeInsertFieldSpecified = value;
                this.RaisePropertyChanged("UsageBeforeInsertSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<bool> UsageBeforeUpdate {
            get {
                return this.usageBeforeUpdateField;
            }
            set {
                this.usageBeforeUpdateField = value;
                this.RaisePropertyChanged("UsageBeforeUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageBeforeUpdateSpecified {
            get {
                return this.usageBeforeUpdateFieldSpecified;
            }
            set {
                this.usageBeforeUpdateFieldSpecified = value;
                this.RaisePropertyChanged("UsageBeforeUpdateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<bool> UsageIsBulk {
            get {
                return this.usageIsBulkField;
            }
            set {
                this.usageIsBulkField = value;
                this.RaisePropertyChanged("UsageIsBulk");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageIsBulkSpecified {
            get {
                return this.usageIsBulkFieldSpecified;
            }
            set {
                this.usageIsBulkFieldSpecified = value;
                this.RaisePropertyChanged("UsageIsBulkSpecified");
            }
        }
    }
}

#pragma warning restore 1591
