namespace EventPlannerModule.SalesForceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class Site : sObject {
        
        private User adminField;
        
        private string adminIdField;
        
        private string analyticsTrackingCodeField;
        
        private QueryResult attachedContentDocumentsField;
        
        private string clickjackProtectionLevelField;
        
        private QueryResult combinedAttachmentsField;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private System.Nullable<int> dailyBandwidthLimitField;
        
        private bool dailyBandwidthLimitFieldSpecified;
        
        private System.Nullable<int> dailyBandwidthUsedField;
        
        private bool dailyBandwidthUsedFieldSpecified;
        
        private System.Nullable<int> dailyRequestTimeLimitField;
        
        private bool dailyRequestTimeLimitFieldSpecified;
        
        private System.Nullable<int> dailyRequestTimeUsedField;
        
        private bool dailyRequestTimeUsedFieldSpecified;
        
        private string descriptionField;
        
        private QueryResult feedSubscriptionsForEntityField;
        
        private QueryResult feedsField;
        
        private User guestUserField;
        
        private string guestUserIdField;
        
        private QueryResult historiesField;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string masterLabelField;
        
        private System.Nullable<int> monthlyPageViewsEntitlementField;
        
        private bool monthlyPageViewsEntitlementFieldSpecified;

        private string nameField;
        
        private System.Nullable<bool> optionsAllowGuestSupportApiField;
        
        private bool optionsAllowGuestSupportApiFieldSpecified;
        
        private System.Nullable<bool> optionsAllowHomePageField;
        
        private bool optionsAllowHomePageFieldSpecified;
        
        private System.Nullable<bool> optionsAllowStandardAnswersPagesField;
        
        private bool optionsAllowStandardAnswersPagesFieldSpecified;
        
        private System.Nullable<bool> optionsAllowStandardIdeasPagesField;
        
        private bool optionsAllowStandardIdeasPagesFieldSpecified;
        
        private System.Nullable<bool> optionsAllowStandardLookupsField;
        
        private bool optionsAllowStandardLookupsFieldSpecified;
        
        private System.Nullable<bool> optionsAllowStandardSearchField;
        
        private bool optionsAllowStandardSearchFieldSpecified;
        
        private System.Nullable<bool> optionsEnableFeedsField;
        
        private bool optionsEnableFeedsFieldSpecified;
        
        private System.Nullable<bool> optionsRequireHttpsField;
        
        private bool optionsRequireHttpsFieldSpecified;
        
        private QueryResult siteDomainPathsField;
        
        private string siteTypeField;
        
        private string statusField;
        
        private string subdomainField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private string urlPathPrefixField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public User Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
                this.RaisePropertyChanged("Admin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string AdminId {
            get {
                return this.adminIdField;
            }
            set {
                this.adminIdField = value;
                this.RaisePropertyChanged("AdminId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string AnalyticsTrackingCode {
            get {
                return this.analyticsTrackingCodeField;
            }
            set {
                this.analyticsTrackingCodeField = value;
                this.RaisePropertyChanged("AnalyticsTrackingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public QueryResult AttachedContentDocuments {
            get {
                return this.attachedContentDocumentsField;
            }
            set {
                this.attachedContentDocumentsField = value;
                this.RaisePropertyChanged("AttachedContentDocuments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ClickjackProtectionLevel {
            get {
                return this.clickjackProtectionLevelField;
            }
            set {
                this.clickjackProtectionLevelField = value;
                this.RaisePropertyChanged("ClickjackProtectionLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public QueryResult CombinedAttachments {
            get {
                return this.combinedAttachmentsField;
            }
            set {
                this.combinedAttachmentsField = value;
                this.RaisePropertyChanged("CombinedAttachments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public User CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> DailyBandwidthLimit {
            get {
                return this.dailyBandwidthLimitField;
            }
            set {
                this.dailyBandwidthLimitField = value;
                this.RaisePropertyChanged("DailyBandwidthLimit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyBandwidthLimitSpecified {
            get {
                return this.dailyBandwidthLimitFieldSpecified;
            }
            set {
                this.dailyBandwidthLimitFieldSpecified = value;
                this.RaisePropertyChanged("DailyBandwidthLimitSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> DailyBandwidthUsed {
            get {
                return this.dailyBandwidthUsedField;
            }
            set {
                this.dailyBandwidthUsedField = value;
                this.RaisePropertyChanged("DailyBandwidthUsed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyBandwidthUsedSpecified {
            get {
                return this.dailyBandwidthUsedFieldSpecified;
            }
            set {
                this.dailyBandwidthUsedFieldSpecified = value;
                this.RaisePropertyChanged("DailyBandwidthUsedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> DailyRequestTimeLimit {
            get {
                return this.dailyRequestTimeLimitField;
            }
            set {
                this.dailyRequestTimeLimitField = value;
                this.RaisePropertyChanged("DailyRequestTimeLimit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyRequestTimeLimitSpecified {
            get {
                return this.dailyRequestTimeLimitFieldSpecified;
            }
            set {
                this.dailyRequestTimeLimitFieldSpecified = value;
                this.RaisePropertyChanged("DailyRequestTimeLimitSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> DailyRequestTimeUsed {
            get {
                return this.dailyRequestTimeUsedField;
            }
            set {
                this.dailyRequestTimeUsedField = value;
                this.RaisePropertyChanged("DailyRequestTimeUsed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyRequestTimeUsedSpecified {
            get {
                return this.dailyRequestTimeUsedFieldSpecified;
            }
            set {
                this.dailyRequestTimeUsedFieldSpecified = value;
                this.RaisePropertyChanged("DailyRequestTimeUsedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public QueryResult FeedSubscriptionsForEntity {
            get {
                return this.feedSubscriptionsForEntityField;
            }
            set {
                this.feedSubscriptionsForEntityField = value;
                this.RaisePropertyChanged("FeedSubscriptionsForEntity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public QueryResult Feeds {
            get {
                return this.feedsField;
            }
            set {
                this.feedsField = value;
                this.RaisePropertyChanged("Feeds");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public User GuestUser {
            get {
                return this.guestUserField;
            }
            set {
                this.guestUserField = value;
                this.RaisePropertyChanged("GuestUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string GuestUserId {
            get {
                return this.guestUserIdField;
            }
            set {
                this.guestUserIdField = value;
                this.RaisePropertyChanged("GuestUserId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public QueryResult Histories {
            get {
                return this.historiesField;
            }
            set {
                this.historiesField = value;
                this.RaisePropertyChanged("Histories");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string MasterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
                this.RaisePropertyChanged("MasterLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> MonthlyPageViewsEntitlement {
            get {
                return this.monthlyPageViewsEntitlementField;
            }
            set {
                this.monthlyPageViewsEntitlementField = value;
                this.RaisePropertyChanged("MonthlyPageViewsEntitlement");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonthlyPageViewsEntitlementSpecified {
            get {
                return this.monthlyPageViewsEntitlementFieldSpecified;
            }
            set {
                this.monthlyPageViewsEntitlementFieldSpecified = value;
                this.RaisePropertyChanged("MonthlyPageViewsEntitlementSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<bool> OptionsAllowGuestSupportApi {
            get {
                return this.optionsAllowGuestSupportApiField;
            }
            set {
                this.optionsAllowGuestSupportApiField = value;
                this.RaisePropertyChanged("OptionsAllowGuestSupportApi");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowGuestSupportApiSpecified {
            get {
                return this.optionsAllowGuestSupportApiFieldSpecified;
            }
            set {
                this.optionsAllowGuestSupportApiFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowGuestSupportApiSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<bool> OptionsAllowHomePage {
            get {
                return this.optionsAllowHomePageField;
            }
            set {
                this.optionsAllowHomePageField = value;
                this.RaisePropertyChanged("OptionsAllowHomePage");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowHomePageSpecified {
            get {
                return this.optionsAllowHomePageFieldSpecified;
            }
            set {
                this.optionsAllowHomePageFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowHomePageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<bool> OptionsAllowStandardAnswersPages {
            get {
                return this.optionsAllowStandardAnswersPagesField;
            }
            set {
                this.optionsAllowStandardAnswersPagesField = value;
                this.RaisePropertyChanged("OptionsAllowStandardAnswersPages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowStandardAnswersPagesSpecified {
            get {
                return this.optionsAllowStandardAnswersPagesFieldSpecified;
            }
            set {
                this.optionsAllowStandardAnswersPagesFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowStandardAnswersPagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<bool> OptionsAllowStandardIdeasPages {
            get {
                return this.optionsAllowStandardIdeasPagesField;
            }
            set {
                this.optionsAllowStandardIdeasPagesField = value;
                this.RaisePropertyChanged("OptionsAllowStandardIdeasPages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowStandardIdeasPagesSpecified {
            get {
                return this.optionsAllowStandardIdeasPagesFieldSpecified;
            }
            set {
                this.optionsAllowStandardIdeasPagesFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowStandardIdeasPagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<bool> OptionsAllowStandardLookups {
            get {
                return this.optionsAllowStandardLookupsField;
            }
            set {
                this.optionsAllowStandardLookupsField = value;
                this.RaisePropertyChanged("OptionsAllowStandardLookups");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowStandardLookupsSpecified {
            get {
                return this.optionsAllowStandardLookupsFieldSpecified;
            }
            set {
                this.optionsAllowStandardLookupsFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowStandardLookupsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<bool> OptionsAllowStandardSearch {
            get {
                return this.optionsAllowStandardSearchField;
            }
            set {
                this.optionsAllowStandardSearchField = value;
                this.RaisePropertyChanged("OptionsAllowStandardSearch");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsAllowStandardSearchSpecified {
            get {
                return this.optionsAllowStandardSearchFieldSpecified;
            }
            set {
                this.optionsAllowStandardSearchFieldSpecified = value;
                this.RaisePropertyChanged("OptionsAllowStandardSearchSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<bool> OptionsEnableFeeds {
            get {
                return this.optionsEnableFeedsField;
            }
            set {
                this.optionsEnableFeedsField = value;
                this.RaisePropertyChanged("OptionsEnableFeeds");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsEnableFeedsSpecified {
            get {
                return this.optionsEnableFeedsFieldSpecified;
            }
            set {
                this.optionsEnableFeedsFieldSpecified = value;
                this.RaisePropertyChanged("OptionsEnableFeedsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<bool> OptionsRequireHttps {
            get {
                return this.optionsRequireHttpsField;
            }
            set {
                this.optionsRequireHttpsField = value;
                this.RaisePropertyChanged("OptionsRequireHttps");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionsRequireHttpsSpecified {
            get {
                return this.optionsRequireHttpsFieldSpecified;
            }
            set {
                this.optionsRequireHttpsFieldSpecified = value;
                this.RaisePropertyChanged("OptionsRequireHttpsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public QueryResult SiteDomainPaths {
            get {
                return this.siteDomainPathsField;
            }
            set {
                this.siteDomainPathsField = value;
                this.RaisePropertyChanged("SiteDomainPaths");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public string SiteType {
            get {
                return this.siteTypeField;
            }
            set {
                this.siteTypeField = value;
                this.RaisePropertyChanged("SiteType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string Subdomain {
            get {
                return this.subdomainField;
            }
            set {
                this.subdomainField = value;
                this.RaisePropertyChanged("Subdomain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public string UrlPathPrefix {
            get {
                return this.urlPathPrefixField;
            }
            set {
                this.urlPathPrefixField = value;
                this.RaisePropertyChanged("UrlPathPrefix");
            }
        }
    }
}
