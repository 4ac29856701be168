namespace EventPlannerModule.SalesForceReference {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public partial class ObjectPermissions : sObject {
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private PermissionSet parentField;
        
        private string parentIdField;
        
        private System.Nullable<bool> permissionsCreateField;
        
        private bool permissionsCreateFieldSpecified;
        
        private System.Nullable<bool> permissionsDeleteField;
        
        private bool permissionsDeleteFieldSpecified;
        
        private System.Nullable<bool> permissionsEditField;
        
        private bool permissionsEditFieldSpecified;
        
        private System.Nullable<bool> permissionsModifyAllRecordsField;
        
        private bool permissionsModifyAllRecordsFieldSpecified;
        
        private System.Nullable<bool> permissionsReadField;
        
        private bool permissionsReadFieldSpecified;
        
        private System.Nullable<bool> permissionsViewAllRecordsField;
        
        private bool permissionsViewAllRecordsFieldSpecified;
        
        private string sobjectTypeField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public User CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
                this.RaisePropertyChanged("LastModifiedDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PermissionSet Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
                this.RaisePropertyChanged("ParentId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<bool> PermissionsCreate {
            get {
                return this.permissionsCreateField;
            }
            set {
                this.permissionsCreateField = value;
                this.RaisePropertyChanged("PermissionsCreate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateSpecified {
            get {
                return this.permissionsCreateFieldSpecified;
            }
            set {
                this.permissionsCreateFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<bool> PermissionsDelete {
            get {
                return this.permissionsDeleteField;
            }
            set {
                this.permissionsDeleteField = value;
                this.RaisePropertyChanged("PermissionsDelete");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsDeleteSpecified {
            get {
                return this.permissionsDeleteFieldSpecified;
            }
            set {
                this.permissionsDeleteFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsDeleteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> PermissionsEdit {
            get {
                return this.permissionsEditField;
            }
            set {
                this.permissionsEditField = value;
                this.RaisePropertyChanged("PermissionsEdit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditSpecified {
            get {
                return this.permissionsEditFieldSpecified;
            }
            set {
                this.permissionsEditFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<bool> PermissionsModifyAllRecords {
            get {
                return this.permissionsModifyAllRecordsField;
            }
            set {
                this.permissionsModifyAllRecordsField = value;
                this.RaisePropertyChanged("PermissionsModifyAllRecords");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsModifyAllRecordsSpecified {
            get {
                return this.permissionsModifyAllRecordsFieldSpecified;
            }
            set {
                this.permissionsModifyAllRecordsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsModifyAllRecordsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<bool> PermissionsRead {
            get {
                return this.permissionsReadField;
            }
            set {
                this.permissionsReadField = value;
                this.RaisePropertyChanged("PermissionsRead");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsReadSpecified {
            get {
                return this.permissionsReadFieldSpecified;
            }
            set {
                this.permissionsReadFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsReadSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<bool> PermissionsViewAllRecords {
            get {
                return this.permissionsViewAllRecordsField;
            }
            set {
                this.permissionsViewAllRecordsField = value;
                this.RaisePropertyChanged("PermissionsViewAllRecords");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewAllRecordsSpecified {
            get {
                return this.permissionsViewAllRecordsFieldSpecified;
            }
            set {
                this.permissionsViewAllRecordsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewAllRecordsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string SobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
                this.RaisePropertyChanged("SobjectType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> SystemModstamp {
            get {
                return this.systemModstampField;
            }
            set {
                this.systemModstampField = value;
                this.RaisePropertyChanged("SystemModstamp");
            }
        }
        
        /// <remarks/>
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
    }
}
