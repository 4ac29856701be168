namespace EventPlannerModule.SalesForceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class User : sObject {
        
        private string aboutMeField;
        
        private QueryResult acceptedEventRelationsField;
        
        private Account accountField;
        
        private QueryResult accountCleanInfoReviewersField;
        
        private string accountIdField;
        
        private address addressField;
        
        private string aliasField;
        
        private QueryResult attachedContentDocumentsField;
        
        private string badgeTextField;
        
        private string callCenterIdField;
        
        private string cityField;
        
        private QueryResult combinedAttachmentsField;
        
        private string communityNicknameField;
        
        private string companyNameField;
        
        private Contact contactField;
        
        private QueryResult contactCleanInfoReviewersField;
        
        private string contactIdField;
        
        private QueryResult contractsSignedField;
        
        private string countryField;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private QueryResult declinedEventRelationsField;
        
        private string defaultGroupNotificationFrequencyField;
        
        private string delegatedApproverIdField;
        
        private QueryResult delegatedUsersField;
        
        private string departmentField;
        
        private string digestFrequencyField;
        
        private string divisionField;
        
        private string emailField;
        
        private string emailEncodingKeyField;
        
        private System.Nullable<bool> emailPreferencesAutoBccField;
        
        private bool emailPreferencesAutoBccFieldSpecified;
        
        private System.Nullable<bool> emailPreferencesAutoBccStayInTouchField;
        
        private bool emailPreferencesAutoBccStayInTouchFieldSpecified;
        
        private System.Nullable<bool> emailPreferencesStayInTouchReminderField;
        
        private bool emailPreferencesStayInTouchReminderFieldSpecified;
        
        private string employeeNumberField;
        
        private QueryResult eventRelationsField;
        
        private string extensionField;
        
        private QueryResult externalDataUserAuthsField;
        
        private string faxField;
        
        private string federationIdentifierField;
        
        private QueryResult feedSubscriptionsField;
        
        private QueryResult feedSubscriptionsForEntityField;
        
        private QueryResult feedsField;
        
        private string firstNameField;
        
        private System.Nullable<bool> forecastEnabledField;
        
        private bool forecastEnabledFieldSpecified;
        
        private string fullPhotoUrlField;
        
        private string geocodeAccuracyField;
        
        private QueryResult groupMembershipRequestsField;
        
        private QueryResult groupMembershipsField;
        
        private QueryResult installedMobileAppsField;
        
        private System.Nullable<bool> isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private System.Nullable<int> jigsawImportLimitOverrideField;
        
        private bool jigsawImportLimitOverrideFieldSpecified;
        
        private string languageLocaleKeyField;
        
        private System.Nullable<System.DateTime> lastLoginDateField;
        
        private bool lastLoginDateFieldSpecified;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string lastNameField;
        
        private System.Nullable<System.DateTime> lastPasswordChangeDateField;
        
        private bool lastPasswordChangeDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastReferencedDateField;
        
        private bool lastReferencedDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastViewedDateField;
        
        private bool lastViewedDateFieldSpecified;
        
        private System.Nullable<double> latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private QueryResult leadCleanInfoReviewersField;
        
        private string localeSidKeyField;
        
        private System.Nullable<double> longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private QueryResult managedUsersField;
        
        private User managerField;
        
        private string managerIdField;
        
        private string mobilePhoneField;
        
        private string nameField;
        
        private System.Nullable<System.DateTime> offlinePdaTrialExpirationDateField;
        
        private bool offlinePdaTrialExpirationDateFieldSpecified;
        
        private System.Nullable<System.DateTime> offlineTrialExpirationDateField;
        
        private bool offlineTrialExpirationDateFieldSpecified;
        
        private QueryResult ownedContentDocumentsField;
        
        private QueryResult permissionSetAssignmentsField;
        
        private QueryResult permissionSetLicenseAssignmentsField;
        
        private string phoneField;
        
        private string postalCodeField;
        
        private Profile profileField;
        
        private string profileIdField;
        
        private System.Nullable<bool> receivesAdminInfoEmailsField;
        
        private bool receivesAdminInfoEmailsFieldSpecified;
        
        private System.Nullable<bool> receivesInfoEmailsField;
        
        private bool receivesInfoEmailsFieldSpecified;
        
        private string senderEmailField;
        
        private string senderNameField;
        
        private QueryResult sharesField;
        
        private string signatureField;
        
        private string smallPhotoUrlField;
        
        private string stateField;
        
        private string stayInTouchNoteField;
        
        private string stayInTouchSignatureField;
        
        private string stayInTouchSubjectField;
        
        private string streetField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private string timeZoneSidKeyField;
        
        private string titleField;
        
        private QueryResult undecidedEventRelationsField;
        
        private QueryResult userEntityAccessRightsField;
        
        private QueryResult userFieldAccessRightsField;
        
        private System.Nullable<bool> userPermissionsCallCenterAutoLoginField;
        
        private bool userPermissionsCallCenterAutoLoginFieldSpecified;
        
        private System.Nullable<bool> userPermissionsChatterAnswersUserField;
        
        private bool userPermissionsChatterAnswersUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsInteractionUserField;
        
        private bool userPermissionsInteractionUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsJigsawProspectingUserField;
        
        private bool userPermissionsJigsawProspectingUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsKnowledgeUserField;
        
        private bool userPermissionsKnowledgeUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsMarketingUserField;
        
        private bool userPermissionsMarketingUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsMobileUserField;
        
        private bool userPermissionsMobileUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsOfflineUserField;
        
        private bool userPermissionsOfflineUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsSFContentUserField;
        
        private bool userPermissionsSFContentUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsSiteforceContributorUserField;
        
        private bool userPermissionsSiteforceContributorUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsSiteforcePublisherUserField;
        
        private bool userPermissionsSiteforcePublisherUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsSupportUserField;
        
        private bool userPermissionsSupportUserFieldSpecified;
        
        private System.Nullable<bool> userPermissionsWorkDotComUserFeatureField;
        
        private bool userPermissionsWorkDotComUserFeatureFieldSpecified;
        
        private QueryResult userPreferencesField;
        
        private System.Nullable<bool> userPreferencesActivityRemindersPopupField;
        
        private bool userPreferencesActivityRemindersPopupFieldSpecified;
        
        private System.Nullable<bool> userPreferencesApexPagesDeveloperModeField;
        
        private bool userPreferencesApexPagesDeveloperModeFieldSpecified;
        
        private System.Nullable<bool> userPreferencesCacheDiagnosticsField;
        
        private bool userPreferencesCacheDiagnosticsFieldSpecified;
        
        private System.Nullable<bool> userPreferencesContentEmailAsAndWhenField;
        
        private bool userPreferencesContentEmailAsAndWhenFieldSpecified;
        
        private System.Nullable<bool> userPreferencesContentNoEmailField;
        
        private bool userPreferencesContentNoEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisCommentAfterLikeEmailField;
        
        private bool userPreferencesDisCommentAfterLikeEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisMentionsCommentEmailField;
        
        private bool userPreferencesDisMentionsCommentEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisProfPostCommentEmailField;
        
        private bool userPreferencesDisProfPostCommentEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableAllFeedsEmailField;
        
        private bool userPreferencesDisableAllFeedsEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableBookmarkEmailField;
        
        private bool userPreferencesDisableBookmarkEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableChangeCommentEmailField;
        
        private bool userPreferencesDisableChangeCommentEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableEndorsementEmailField;
        
        private bool userPreferencesDisableEndorsementEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableFeedbackEmailField;
        
        private bool userPreferencesDisableFeedbackEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableFileShareNotificationsForApiField;
        
        private bool userPreferencesDisableFileShareNotificationsForApiFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableFollowersEmailField;
        
        private bool userPreferencesDisableFollowersEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableLaterCommentEmailField;
        
        private bool userPreferencesDisableLaterCommentEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableLikeEmailField;
        
        private bool userPreferencesDisableLikeEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableMentionsPostEmailField;
        
        private bool userPreferencesDisableMentionsPostEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableMessageEmailField;
        
        private bool userPreferencesDisableMessageEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableProfilePostEmailField;
        
        private bool userPreferencesDisableProfilePostEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableSharePostEmailField;
        
        private bool userPreferencesDisableSharePostEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesDisableWorkEmailField;
        
        private bool userPreferencesDisableWorkEmailFieldSpecified;
        
        private System.Nullable<bool> userPreferencesEnableAutoSubForFeedsField;
        
        private bool userPreferencesEnableAutoSubForFeedsFieldSpecified;
        
        private System.Nullable<bool> userPreferencesEventRemindersCheckboxDefaultField;
        
        private bool userPreferencesEventRemindersCheckboxDefaultFieldSpecified;
        
        private System.Nullable<bool> userPreferencesHideCSNDesktopTaskField;
        
        private bool userPreferencesHideCSNDesktopTaskFieldSpecified;
        
        private System.Nullable<bool> userPreferencesHideCSNGetChatterMobileTaskField;
        
        private bool userPreferencesHideCSNGetChatterMobileTaskFieldSpecified;
        
        private System.Nullable<bool> userPreferencesHideChatterOnboardingSplashField;
        
        private bool userPreferencesHideChatterOnboardingSplashFieldSpecified;
        
        private System.Nullable<bool> userPreferencesHideS1BrowserUIField;
        
        private bool userPreferencesHideS1BrowserUIFieldSpecified;
        
        private System.Nullable<bool> userPreferencesHideSecondChatterOnboardingSplashField;
        
        private bool userPreferencesHideSecondChatterOnboardingSplashFieldSpecified;
        
        private System.Nullable<bool> userPreferencesJigsawListUserField;
        
        private bool userPreferencesJigsawListUserFieldSpecified;
        
        private System.Nullable<bool> userPreferencesLightningExperiencePreferredField;
        
        private bool userPreferencesLightningExperiencePreferredFieldSpecified;
        
        private System.Nullable<bool> userPreferencesPathAssistantCollapsedField;
        
        private bool userPreferencesPathAssistantCollapsedFieldSpecified;
        
        private System.Nullable<bool> userPreferencesReminderSoundOffField;
        
        private bool userPreferencesReminderSoundOffFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowCityToExternalUsersField;
        
        private bool userPreferencesShowCityToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowCityToGuestUsersField;
        
        private bool userPreferencesShowCityToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowCountryToExternalUsersField;
        
        private bool userPreferencesShowCountryToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowCountryToGuestUsersField;
        
        private bool userPreferencesShowCountryToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowEmailToExternalUsersField;
        
        private bool userPreferencesShowEmailToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowEmailToGuestUsersField;
        
        private bool userPreferencesShowEmailToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowFaxToExternalUsersField;
        
        private bool userPreferencesShowFaxToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowFaxToGuestUsersField;
        
        private bool userPreferencesShowFaxToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowManagerToExternalUsersField;
        
        private bool userPreferencesShowManagerToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowManagerToGuestUsersField;
        
        private bool userPreferencesShowManagerToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowMobilePhoneToExternalUsersField;
        
        private bool userPreferencesShowMobilePhoneToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowMobilePhoneToGuestUsersField;
        
        private bool userPreferencesShowMobilePhoneToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowPostalCodeToExternalUsersField;
        
        private bool userPreferencesShowPostalCodeToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowPostalCodeToGuestUsersField;
        
        private bool userPreferencesShowPostalCodeToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowProfilePicToGuestUsersField;
        
        private bool userPreferencesShowProfilePicToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowStateToExternalUsersField;
        
        private bool userPreferencesShowStateToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowStateToGuestUsersField;
        
        private bool userPreferencesShowStateToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowStreetAddressToExternalUsersField;
        
        private bool userPreferencesShowStreetAddressToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowStreetAddressToGuestUsersField;
        
        private bool userPreferencesShowStreetAddressToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowTitleToExternalUsersField;
        
        private bool userPreferencesShowTitleToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowTitleToGuestUsersField;
        
        private bool userPreferencesShowTitleToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowWorkPhoneToExternalUsersField;
        
        private bool userPreferencesShowWorkPhoneToExternalUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesShowWorkPhoneToGuestUsersField;
        
        private bool userPreferencesShowWorkPhoneToGuestUsersFieldSpecified;
        
        private System.Nullable<bool> userPreferencesTaskRemindersCheckboxDefaultField;
        
        private bool userPreferencesTaskRemindersCheckboxDefaultFieldSpecified;
        
        private UserRole userRoleField;
        
        private string userRoleIdField;
        
        private QueryResult userSitesField;
        
        private string userTypeField;
        
        private string usernameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string AboutMe {
            get {
                return this.aboutMeField;
            }
            set {
                this.aboutMeField = value;
                this.RaisePropertyChanged("AboutMe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public QueryResult AcceptedEventRelations {
            get {
                return this.acceptedEventRelationsField;
            }
            set {
                this.acceptedEventRelationsField = value;
                this.RaisePropertyChanged("AcceptedEventRelations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Account Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
                this.RaisePropertyChanged("Account");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public QueryResult AccountCleanInfoReviewers {
            get {
                return this.accountCleanInfoReviewersField;
            }
            set {
                this.accountCleanInfoReviewersField = value;
                this.RaisePropertyChanged("AccountCleanInfoReviewers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
                this.RaisePropertyChanged("Alias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public QueryResult AttachedContentDocuments {
            get {
                return this.attachedContentDocumentsField;
            }
            set {
                this.attachedContentDocumentsField = value;
                this.RaisePropertyChanged("AttachedContentDocuments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string BadgeText {
            get {
                return this.badgeTextField;
            }
            set {
                this.badgeTextField = value;
                this.RaisePropertyChanged("BadgeText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string CallCenterId {
            get {
                return this.callCenterIdField;
            }
            set {
                this.callCenterIdField = value;
                this.RaisePropertyChanged("CallCenterId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public QueryResult CombinedAttachments {
            get {
                return this.combinedAttachmentsField;
            }
            set {
                this.combinedAttachmentsField = value;
                this.RaisePropertyChanged("CombinedAttachments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string CommunityNickname {
            get {
                return this.communityNicknameField;
            }
            set {
                this.communityNicknameField = value;
                this.RaisePropertyChanged("CommunityNickname");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public Contact Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
                this.RaisePropertyChanged("Contact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public QueryResult ContactCleanInfoReviewers {
            get {
                return this.contactCleanInfoReviewersField;
            }
            set {
                this.contactCleanInfoReviewersField = value;
                this.RaisePropertyChanged("ContactCleanInfoReviewers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
                this.RaisePropertyChanged("ContactId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public QueryResult ContractsSigned {
            get {
                return this.contractsSignedField;
            }
            set {
                this.contractsSignedField = value;
                this.RaisePropertyChanged("ContractsSigned");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public User CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public QueryResult DeclinedEventRelations {
            get {
                return this.declinedEventRelationsField;
            }
            set {
                this.declinedEventRelationsField = value;
                this.RaisePropertyChanged("DeclinedEventRelations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string DefaultGroupNotificationFrequency {
            get {
                return this.defaultGroupNotificationFrequencyField;
            }
            set {
                this.defaultGroupNotificationFrequencyField = value;
                this.RaisePropertyChanged("DefaultGroupNotificationFrequency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string DelegatedApproverId {
            get {
                return this.delegatedApproverIdField;
            }
            set {
                this.delegatedApproverIdField = value;
                this.RaisePropertyChanged("DelegatedApproverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public QueryResult DelegatedUsers {
            get {
                return this.delegatedUsersField;
            }
            set {
                this.delegatedUsersField = value;
                this.RaisePropertyChanged("DelegatedUsers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string DigestFrequency {
            get {
                return this.digestFrequencyField;
            }
            set {
                this.digestFrequencyField = value;
                this.RaisePropertyChanged("DigestFrequency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public string Division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
                this.RaisePropertyChanged("Division");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string EmailEncodingKey {
            get {
                return this.emailEncodingKeyField;
            }
            set {
                this.emailEncodingKeyField = value;
                this.RaisePropertyChanged("EmailEncodingKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<bool> EmailPreferencesAutoBcc {
            get {
                return this.emailPreferencesAutoBccField;
            }
            set {
                this.emailPreferencesAutoBccField = value;
                this.RaisePropertyChanged("EmailPreferencesAutoBcc");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailPreferencesAutoBccSpecified {
            get {
                return this.emailPreferencesAutoBccFieldSpecified;
            }
            set {
                this.emailPreferencesAutoBccFieldSpecified = value;
                this.RaisePropertyChanged("EmailPreferencesAutoBccSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<bool> EmailPreferencesAutoBccStayInTouch {
            get {
                return this.emailPreferencesAutoBccStayInTouchField;
            }
            set {
                this.emailPreferencesAutoBccStayInTouchField = value;
                this.RaisePropertyChanged("EmailPreferencesAutoBccStayInTouch");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailPreferencesAutoBccStayInTouchSpecified {
            get {
                return this.emailPreferencesAutoBccStayInTouchFieldSpecified;
            }
            set {
                this.emailPreferencesAutoBccStayInTouchFieldSpecified = value;
                this.RaisePropertyChanged("EmailPreferencesAutoBccStayInTouchSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<bool> EmailPreferencesStayInTouchReminder {
            get {
                return this.emailPreferencesStayInTouchReminderField;
            }
            set {
                this.emailPreferencesStayInTouchReminderField = value;
                this.RaisePropertyChanged("EmailPreferencesStayInTouchReminder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailPreferencesStayInTouchReminderSpecified {
            get {
                return this.emailPreferencesStayInTouchReminderFieldSpecified;
            }
            set {
                this.emailPreferencesStayInTouchReminderFieldSpecified = value;
                this.RaisePropertyChanged("EmailPreferencesStayInTouchReminderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public string EmployeeNumber {
            get {
                return this.employeeNumberField;
            }
            set {
                this.employeeNumberField = value;
                this.RaisePropertyChanged("EmployeeNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public QueryResult EventRelations {
            get {
                return this.eventRelationsField;
            }
            set {
                this.eventRelationsField = value;
                this.RaisePropertyChanged("EventRelations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public QueryResult ExternalDataUserAuths {
            get {
                return this.externalDataUserAuthsField;
            }
            set {
                this.externalDataUserAuthsField = value;
                this.RaisePropertyChanged("ExternalDataUserAuths");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public string FederationIdentifier {
            get {
                return this.federationIdentifierField;
            }
            set {
                this.federationIdentifierField = value;
                this.RaisePropertyChanged("FederationIdentifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public QueryResult FeedSubscriptions {
            get {
                return this.feedSubscriptionsField;
            }
            set {
                this.feedSubscriptionsField = value;
                this.RaisePropertyChanged("FeedSubscriptions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public QueryResult FeedSubscriptionsForEntity {
            get {
                return this.feedSubscriptionsForEntityField;
            }
            set {
                this.feedSubscriptionsForEntityField = value;
                this.RaisePropertyChanged("FeedSubscriptionsForEntity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public QueryResult Feeds {
            get {
                return this.feedsField;
            }
            set {
                this.feedsField = value;
                this.RaisePropertyChanged("Feeds");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<bool> ForecastEnabled {
            get {
                return this.forecastEnabledField;
            }
            set {
                this.forecastEnabledField = value;
                this.RaisePropertyChanged("ForecastEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForecastEnabledSpecified {
            get {
                return this.forecastEnabledFieldSpecified;
            }
            set {
                this.forecastEnabledFieldSpecified = value;
                this.RaisePropertyChanged("ForecastEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public string FullPhotoUrl {
            get {
                return this.fullPhotoUrlField;
            }
            set {
                this.fullPhotoUrlField = value;
                this.RaisePropertyChanged("FullPhotoUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public string GeocodeAccuracy {
            get {
                return this.geocodeAccuracyField;
            }
            set {
                this.geocodeAccuracyField = value;
                this.RaisePropertyChanged("GeocodeAccuracy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public QueryResult GroupMembershipRequests {
            get {
                return this.groupMembershipRequestsField;
            }
            set {
                this.groupMembershipRequestsField = value;
                this.RaisePropertyChanged("GroupMembershipRequests");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public QueryResult GroupMemberships {
            get {
                return this.groupMembershipsField;
            }
            set {
                this.groupMembershipsField = value;
                this.RaisePropertyChanged("GroupMemberships");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public QueryResult InstalledMobileApps {
            get {
                return this.installedMobileAppsField;
            }
            set {
                this.installedMobileAppsField = value;
                this.RaisePropertyChanged("InstalledMobileApps");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public System.Nullable<int> JigsawImportLimitOverride {
            get {
                return this.jigsawImportLimitOverrideField;
            }
            set {
                this.jigsawImportLimitOverrideField = value;
                this.RaisePropertyChanged("JigsawImportLimitOverride");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JigsawImportLimitOverrideSpecified {
            get {
                return this.jigsawImportLimitOverrideFieldSpecified;
            }
            set {
                this.jigsawImportLimitOverrideFieldSpecified = value;
                this.RaisePropertyChanged("JigsawImportLimitOverrideSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public string LanguageLocaleKey {
            get {
                return this.languageLocaleKeyField;
            }
            set {
                this.languageLocaleKeyField = value;
                this.RaisePropertyChanged("LanguageLocaleKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<System.DateTime> LastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
                this.RaisePropertyChanged("LastLoginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLoginDateSpecified {
            get {
                return this.lastLoginDateFieldSpecified;
            }
            set {
                this.lastLoginDateFieldSpecified = value;
                this.RaisePropertyChanged("LastLoginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<System.DateTime> LastPasswordChangeDate {
            get {
                return this.lastPasswordChangeDateField;
            }
            set {
                this.lastPasswordChangeDateField = value;
                this.RaisePropertyChanged("LastPasswordChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPasswordChangeDateSpecified {
            get {
                return this.lastPasswordChangeDateFieldSpecified;
            }
            set {
                this.lastPasswordChangeDateFieldSpecified = value;
                this.RaisePropertyChanged("LastPasswordChangeDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<System.DateTime> LastReferencedDate {
            get {
                return this.lastReferencedDateField;
            }
            set {
                this.lastReferencedDateField = value;
                this.RaisePropertyChanged("LastReferencedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastReferencedDateSpecified {
            get {
                return this.lastReferencedDateFieldSpecified;
            }
            set {
                this.lastReferencedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastReferencedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public System.Nullable<System.DateTime> LastViewedDate {
            get {
                return this.lastViewedDateField;
            }
            set {
                this.lastViewedDateField = value;
                this.RaisePropertyChanged("LastViewedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastViewedDateSpecified {
            get {
                return this.lastViewedDateFieldSpecified;
            }
            set {
                this.lastViewedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastViewedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public System.Nullable<double> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public QueryResult LeadCleanInfoReviewers {
            get {
                return this.leadCleanInfoReviewersField;
            }
            set {
                this.leadCleanInfoReviewersField = value;
                this.RaisePropertyChanged("LeadCleanInfoReviewers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public string LocaleSidKey {
            get {
                return this.localeSidKeyField;
            }
            set {
                this.localeSidKeyField = value;
                this.RaisePropertyChanged("LocaleSidKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public System.Nullable<double> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public QueryResult ManagedUsers {
            get {
                return this.managedUsersField;
            }
            set {
                this.managedUsersField = value;
                this.RaisePropertyChanged("ManagedUsers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public User Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
                this.RaisePropertyChanged("Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public string ManagerId {
            get {
                return this.managerIdField;
            }
            set {
                this.managerIdField = value;
                this.RaisePropertyChanged("ManagerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
                this.RaisePropertyChanged("MobilePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<System.DateTime> OfflinePdaTrialExpirationDate {
            get {
                return this.offlinePdaTrialExpirationDateField;
            }
            set {
                this.offlinePdaTrialExpirationDateField = value;
                this.RaisePropertyChanged("OfflinePdaTrialExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfflinePdaTrialExpirationDateSpecified {
            get {
                return this.offlinePdaTrialExpirationDateFieldSpecified;
            }
            set {
                this.offlinePdaTrialExpirationDateFieldSpecified = value;
                this.RaisePropertyChanged("OfflinePdaTrialExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<System.DateTime> OfflineTrialExpirationDate {
            get {
                return this.offlineTrialExpirationDateField;
            }
            set {
                this.offlineTrialExpirationDateField = value;
                this.RaisePropertyChanged("OfflineTrialExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfflineTrialExpirationDateSpecified {
            get {
                return this.offlineTrialExpirationDateFieldSpecified;
            }
            set {
                this.offlineTrialExpirationDateFieldSpecified = value;
                this.RaisePropertyChanged("OfflineTrialExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public QueryResult OwnedContentDocuments {
            get {
                return this.ownedContentDocumentsField;
            }
            set {
                this.ownedContentDocumentsField = value;
                this.RaisePropertyChanged("OwnedContentDocuments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public QueryResult PermissionSetAssignments {
            get {
                return this.permissionSetAssignmentsField;
            }
            set {
                this.permissionSetAssignmentsField = value;
                this.RaisePropertyChanged("PermissionSetAssignments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public QueryResult PermissionSetLicenseAssignments {
            get {
                return this.permissionSetLicenseAssignmentsField;
            }
            set {
                this.permissionSetLicenseAssignmentsField = value;
                this.RaisePropertyChanged("PermissionSetLicenseAssignments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public string ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
                this.RaisePropertyChanged("ProfileId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public System.Nullable<bool> ReceivesAdminInfoEmails {
            get {
                return this.receivesAdminInfoEmailsField;
            }
            set {
                this.receivesAdminInfoEmailsField = value;
                this.RaisePropertyChanged("ReceivesAdminInfoEmails");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivesAdminInfoEmailsSpecified {
            get {
                return this.receivesAdminInfoEmailsFieldSpecified;
            }
            set {
                this.receivesAdminInfoEmailsFieldSpecified = value;
                this.RaisePropertyChanged("ReceivesAdminInfoEmailsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<bool> ReceivesInfoEmails {
            get {
                return this.receivesInfoEmailsField;
            }
            set {
                this.receivesInfoEmailsField = value;
                this.RaisePropertyChanged("ReceivesInfoEmails");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivesInfoEmailsSpecified {
            get {
                return this.receivesInfoEmailsFieldSpecified;
            }
            set {
                this.receivesInfoEmailsFieldSpecified = value;
                this.RaisePropertyChanged("ReceivesInfoEmailsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public string SenderEmail {
            get {
                return this.senderEmailField;
            }
            set {
                this.senderEmailField = value;
                this.RaisePropertyChanged("SenderEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public string SenderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
                this.RaisePropertyChanged("SenderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=83)]
        public QueryResult Shares {
            get {
                return this.sharesField;
            }
            set {
                this.sharesField = value;
                this.RaisePropertyChanged("Shares");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("Signature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public string SmallPhotoUrl {
            get {
                return this.smallPhotoUrlField;
            }
            set {
                this.smallPhotoUrlField = value;
                this.RaisePropertyChanged("SmallPhotoUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public string StayInTouchNote {
            get {
                return this.stayInTouchNoteField;
            }
            set {
                this.stayInTouchNoteField = value;
                this.RaisePropertyChanged("StayInTouchNote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public string StayInTouchSignature {
            get {
                return this.stayInTouchSignatureField;
            }
            set {
                this.stayInTouchSignatureField = value;
                this.RaisePropertyChanged("StayInTouchSignature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public string StayInTouchSubject {
            get {
                return this.stayInTouchSubjectField;
            }
            set {
                this.stayInTouchSubjectField = value;
                this.RaisePropertyChanged("StayInTouchSubject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public string TimeZoneSidKey {
            get {
                return this.timeZoneSidKeyField;
            }
            set {
                this.timeZoneSidKeyField = value;
                this.RaisePropertyChanged("TimeZoneSidKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public QueryResult UndecidedEventRelations {
            get {
                return this.undecidedEventRelationsField;
            }
            set {
                this.undecidedEventRelationsField = value;
                this.RaisePropertyChanged("UndecidedEventRelations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public QueryResult UserEntityAccessRights {
            get {
                return this.userEntityAccessRightsField;
            }
            set {
                this.userEntityAccessRightsField = value;
                this.RaisePropertyChanged("UserEntityAccessRights");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=96)]
        public QueryResult UserFieldAccessRights {
            get {
                return this.userFieldAccessRightsField;
            }
            set {
                this.userFieldAccessRightsField = value;
                this.RaisePropertyChanged("UserFieldAccessRights");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
        public System.Nullable<bool> UserPermissionsCallCenterAutoLogin {
            get {
                return this.userPermissionsCallCenterAutoLoginField;
            }
            set {
                this.userPermissionsCallCenterAutoLoginField = value;
                this.RaisePropertyChanged("UserPermissionsCallCenterAutoLogin");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsCallCenterAutoLoginSpecified {
            get {
                return this.userPermissionsCallCenterAutoLoginFieldSpecified;
            }
            set {
                this.userPermissionsCallCenterAutoLoginFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsCallCenterAutoLoginSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        public System.Nullable<bool> UserPermissionsChatterAnswersUser {
            get {
                return this.userPermissionsChatterAnswersUserField;
            }
            set {
                this.userPermissionsChatterAnswersUserField = value;
                this.RaisePropertyChanged("UserPermissionsChatterAnswersUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsChatterAnswersUserSpecified {
            get {
                return this.userPermissionsChatterAnswersUserFieldSpecified;
            }
            set {
                this.userPermissionsChatterAnswersUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsChatterAnswersUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public System.Nullable<bool> UserPermissionsInteractionUser {
            get {
                return this.userPermissionsInteractionUserField;
            }
            set {
                this.userPermissionsInteractionUserField = value;
                this.RaisePropertyChanged("UserPermissionsInteractionUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsInteractionUserSpecified {
            get {
                return this.userPermissionsInteractionUserFieldSpecified;
            }
            set {
                this.userPermissionsInteractionUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsInteractionUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        public System.Nullable<bool> UserPermissionsJigsawProspectingUser {
            get {
                return this.userPermissionsJigsawProspectingUserField;
            }
            set {
                this.userPermissionsJigsawProspectingUserField = value;
                this.RaisePropertyChanged("UserPermissionsJigsawProspectingUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsJigsawProspectingUserSpecified {
            get {
                return this.userPermissionsJigsawProspectingUserFieldSpecified;
            }
            set {
                this.userPermissionsJigsawProspectingUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsJigsawProspectingUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=101)]
        public System.Nullable<bool> UserPermissionsKnowledgeUser {
            get {
                return this.userPermissionsKnowledgeUserField;
            }
            set {
                this.userPermissionsKnowledgeUserField = value;
                this.RaisePropertyChanged("UserPermissionsKnowledgeUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsKnowledgeUserSpecified {
            get {
                return this.userPermissionsKnowledgeUserFieldSpecified;
            }
            set {
                this.userPermissionsKnowledgeUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsKnowledgeUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=102)]
        public System.Nullable<bool> UserPermissionsMarketingUser {
            get {
                return this.userPermissionsMarketingUserField;
            }
            set {
                this.userPermissionsMarketingUserField = value;
                this.RaisePropertyChanged("UserPermissionsMarketingUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsMarketingUserSpecified {
            get {
                return this.userPermissionsMarketingUserFieldSpecified;
            }
            set {
                this.userPermissionsMarketingUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsMarketingUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=103)]
        public System.Nullable<bool> UserPermissionsMobileUser {
            get {
                return this.userPermissionsMobileUserField;
            }
            set {
                this.userPermissionsMobileUserField = value;
                this.RaisePropertyChanged("UserPermissionsMobileUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsMobileUserSpecified {
            get {
                return this.userPermissionsMobileUserFieldSpecified;
            }
            set {
                this.userPermissionsMobileUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsMobileUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=104)]
        public System.Nullable<bool> UserPermissionsOfflineUser {
            get {
                return this.userPermissionsOfflineUserField;
            }
            set {
                this.userPermissionsOfflineUserField = value;
                this.RaisePropertyChanged("UserPermissionsOfflineUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsOfflineUserSpecified {
            get {
                return this.userPermissionsOfflineUserFieldSpecified;
            }
            set {
                this.userPermissionsOfflineUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsOfflineUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
        public System.Nullable<bool> UserPermissionsSFContentUser {
            get {
                return this.userPermissionsSFContentUserField;
            }
            set {
                this.userPermissionsSFContentUserField = value;
                this.RaisePropertyChanged("UserPermissionsSFContentUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsSFContentUserSpecified {
            get {
                return this.userPermissionsSFContentUserFieldSpecified;
            }
            set {
                this.userPermissionsSFContentUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsSFContentUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=106)]
        public System.Nullable<bool> UserPermissionsSiteforceContributorUser {
            get {
                return this.userPermissionsSiteforceContributorUserField;
            }
            set {
                this.userPermissionsSiteforceContributorUserField = value;
                this.RaisePropertyChanged("UserPermissionsSiteforceContributorUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsSiteforceContributorUserSpecified {
            get {
                return this.userPermissionsSiteforceContributorUserFieldSpecified;
            }
            set {
                this.userPermissionsSiteforceContributorUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsSiteforceContributorUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=107)]
        public System.Nullable<bool> UserPermissionsSiteforcePublisherUser {
            get {
                return this.userPermissionsSiteforcePublisherUserField;
            }
            set {
                this.userPermissionsSiteforcePublisherUserField = value;
                this.RaisePropertyChanged("UserPermissionsSiteforcePublisherUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsSiteforcePublisherUserSpecified {
            get {
                return this.userPermissionsSiteforcePublisherUserFieldSpecified;
            }
            set {
                this.userPermissionsSiteforcePublisherUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsSiteforcePublisherUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=108)]
        public System.Nullable<bool> UserPermissionsSupportUser {
            get {
                return this.userPermissionsSupportUserField;
            }
            set {
                this.userPermissionsSupportUserField = value;
                this.RaisePropertyChanged("UserPermissionsSupportUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsSupportUserSpecified {
            get {
                return this.userPermissionsSupportUserFieldSpecified;
            }
            set {
                this.userPermissionsSupportUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsSupportUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=109)]
        public System.Nullable<bool> UserPermissionsWorkDotComUserFeature {
            get {
                return this.userPermissionsWorkDotComUserFeatureField;
            }
            set {
                this.userPermissionsWorkDotComUserFeatureField = value;
                this.RaisePropertyChanged("UserPermissionsWorkDotComUserFeature");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPermissionsWorkDotComUserFeatureSpecified {
            get {
                return this.userPermissionsWorkDotComUserFeatureFieldSpecified;
            }
            set {
                this.userPermissionsWorkDotComUserFeatureFieldSpecified = value;
                this.RaisePropertyChanged("UserPermissionsWorkDotComUserFeatureSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=110)]
        public QueryResult UserPreferences {
            get {
                return this.userPreferencesField;
            }
            set {
                this.userPreferencesField = value;
                this.RaisePropertyChanged("UserPreferences");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=111)]
        public System.Nullable<bool> UserPreferencesActivityRemindersPopup {
            get {
                return this.userPreferencesActivityRemindersPopupField;
            }
            set {
                this.userPreferencesActivityRemindersPopupField = value;
                this.RaisePropertyChanged("UserPreferencesActivityRemindersPopup");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesActivityRemindersPopupSpecified {
            get {
                return this.userPreferencesActivityRemindersPopupFieldSpecified;
            }
            set {
                this.userPreferencesActivityRemindersPopupFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesActivityRemindersPopupSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=112)]
        public System.Nullable<bool> UserPreferencesApexPagesDeveloperMode {
            get {
                return this.userPreferencesApexPagesDeveloperModeField;
            }
            set {
                this.userPreferencesApexPagesDeveloperModeField = value;
                this.RaisePropertyChanged("UserPreferencesApexPagesDeveloperMode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesApexPagesDeveloperModeSpecified {
            get {
                return this.userPreferencesApexPagesDeveloperModeFieldSpecified;
            }
            set {
                this.userPreferencesApexPagesDeveloperModeFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesApexPagesDeveloperModeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=113)]
        public System.Nullable<bool> UserPreferencesCacheDiagnostics {
            get {
                return this.userPreferencesCacheDiagnosticsField;
            }
            set {
                this.userPreferencesCacheDiagnosticsField = value;
                this.RaisePropertyChanged("UserPreferencesCacheDiagnostics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesCacheDiagnosticsSpecified {
            get {
                return this.userPreferencesCacheDiagnosticsFieldSpecified;
            }
            set {
                this.userPreferencesCacheDiagnosticsFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesCacheDiagnosticsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=114)]
        public System.Nullable<bool> UserPreferencesContentEmailAsAndWhen {
            get {
                return this.userPreferencesContentEmailAsAndWhenField;
            }
            set {
                this.userPreferencesContentEmailAsAndWhenField = value;
                this.RaisePropertyChanged("UserPreferencesContentEmailAsAndWhen");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesContentEmailAsAndWhenSpecified {
            get {
                return this.userPreferencesContentEmailAsAndWhenFieldSpecified;
            }
            set {
                this.userPreferencesContentEmailAsAndWhenFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesContentEmailAsAndWhenSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=115)]
        public System.Nullable<bool> UserPreferencesContentNoEmail {
            get {
                return this.userPreferencesContentNoEmailField;
            }
            set {
                this.userPreferencesContentNoEmailField = value;
                this.RaisePropertyChanged("UserPreferencesContentNoEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesContentNoEmailSpecified {
            get {
                return this.userPreferencesContentNoEmailFieldSpecified;
            }
            set {
                this.userPreferencesContentNoEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesContentNoEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=116)]
        public System.Nullable<bool> UserPreferencesDisCommentAfterLikeEmail {
            get {
                return this.userPreferencesDisCommentAfterLikeEmailField;
            }
            set {
                this.userPreferencesDisCommentAfterLikeEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisCommentAfterLikeEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisCommentAfterLikeEmailSpecified {
            get {
                return this.userPreferencesDisCommentAfterLikeEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisCommentAfterLikeEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisCommentAfterLikeEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=117)]
        public System.Nullable<bool> UserPreferencesDisMentionsCommentEmail {
            get {
                return this.userPreferencesDisMentionsCommentEmailField;
            }
            set {
                this.userPreferencesDisMentionsCommentEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisMentionsCommentEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisMentionsCommentEmailSpecified {
            get {
                return this.userPreferencesDisMentionsCommentEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisMentionsCommentEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisMentionsCommentEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=118)]
        public System.Nullable<bool> UserPreferencesDisProfPostCommentEmail {
            get {
                return this.userPreferencesDisProfPostCommentEmailField;
            }
            set {
                this.userPreferencesDisProfPostCommentEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisProfPostCommentEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisProfPostCommentEmailSpecified {
            get {
                return this.userPreferencesDisProfPostCommentEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisProfPostCommentEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisProfPostCommentEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=119)]
        public System.Nullable<bool> UserPreferencesDisableAllFeedsEmail {
            get {
                return this.userPreferencesDisableAllFeedsEmailField;
            }
            set {
                this.userPreferencesDisableAllFeedsEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableAllFeedsEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableAllFeedsEmailSpecified {
            get {
                return this.userPreferencesDisableAllFeedsEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableAllFeedsEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableAllFeedsEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=120)]
        public System.Nullable<bool> UserPreferencesDisableBookmarkEmail {
            get {
                return this.userPreferencesDisableBookmarkEmailField;
            }
            set {
                this.userPreferencesDisableBookmarkEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableBookmarkEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableBookmarkEmailSpecified {
            get {
                return this.userPreferencesDisableBookmarkEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableBookmarkEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableBookmarkEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=121)]
        public System.Nullable<bool> UserPreferencesDisableChangeCommentEmail {
            get {
                return this.userPreferencesDisableChangeCommentEmailField;
            }
            set {
                this.userPreferencesDisableChangeCommentEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableChangeCommentEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableChangeCommentEmailSpecified {
            get {
                return this.userPreferencesDisableChangeCommentEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableChangeCommentEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableChangeCommentEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=122)]
        public System.Nullable<bool> UserPreferencesDisableEndorsementEmail {
            get {
                return this.userPreferencesDisableEndorsementEmailField;
            }
            set {
                this.userPreferencesDisableEndorsementEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableEndorsementEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableEndorsementEmailSpecified {
            get {
                return this.userPreferencesDisableEndorsementEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableEndorsementEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableEndorsementEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=123)]
        public System.Nullable<bool> UserPreferencesDisableFeedbackEmail {
            get {
                return this.userPreferencesDisableFeedbackEmailField;
            }
            set {
                this.userPreferencesDisableFeedbackEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableFeedbackEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableFeedbackEmailSpecified {
            get {
                return this.userPreferencesDisableFeedbackEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableFeedbackEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableFeedbackEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=124)]
        public System.Nullable<bool> UserPreferencesDisableFileShareNotificationsForApi {
            get {
                return this.userPreferencesDisableFileShareNotificationsForApiField;
            }
            set {
                this.userPreferencesDisableFileShareNotificationsForApiField = value;
                this.RaisePropertyChanged("UserPreferencesDisableFileShareNotificationsForApi");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableFileShareNotificationsForApiSpecified {
            get {
                return this.userPreferencesDisableFileShareNotificationsForApiFieldSpecified;
            }
            set {
                this.userPreferencesDisableFileShareNotificationsForApiFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableFileShareNotificationsForApiSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=125)]
        public System.Nullable<bool> UserPreferencesDisableFollowersEmail {
            get {
                return this.userPreferencesDisableFollowersEmailField;
            }
            set {
                this.userPreferencesDisableFollowersEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableFollowersEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableFollowersEmailSpecified {
            get {
                return this.userPreferencesDisableFollowersEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableFollowersEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableFollowersEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=126)]
        public System.Nullable<bool> UserPreferencesDisableLaterCommentEmail {
            get {
                return this.userPreferencesDisableLaterCommentEmailField;
            }
            set {
                this.userPreferencesDisableLaterCommentEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableLaterCommentEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableLaterCommentEmailSpecified {
            get {
                return this.userPreferencesDisableLaterCommentEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableLaterCommentEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableLaterCommentEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=127)]
        public System.Nullable<bool> UserPreferencesDisableLikeEmail {
            get {
                return this.userPreferencesDisableLikeEmailField;
            }
            set {
                this.userPreferencesDisableLikeEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableLikeEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableLikeEmailSpecified {
            get {
                return this.userPreferencesDisableLikeEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableLikeEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableLikeEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=128)]
        public System.Nullable<bool> UserPreferencesDisableMentionsPostEmail {
            get {
                return this.userPreferencesDisableMentionsPostEmailField;
            }
            set {
                this.userPreferencesDisableMentionsPostEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableMentionsPostEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableMentionsPostEmailSpecified {
            get {
                return this.userPreferencesDisableMentionsPostEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableMentionsPostEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableMentionsPostEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=129)]
        public System.Nullable<bool> UserPreferencesDisableMessageEmail {
            get {
                return this.userPreferencesDisableMessageEmailField;
            }
            set {
                this.userPreferencesDisableMessageEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableMessageEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableMessageEmailSpecified {
            get {
                return this.userPreferencesDisableMessageEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableMessageEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableMessageEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=130)]
        public System.Nullable<bool> UserPreferencesDisableProfilePostEmail {
            get {
                return this.userPreferencesDisableProfilePostEmailField;
            }
            set {
                this.userPreferencesDisableProfilePostEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableProfilePostEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableProfilePostEmailSpecified {
            get {
                return this.userPreferencesDisableProfilePostEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableProfilePostEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableProfilePostEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=131)]
        public System.Nullable<bool> UserPreferencesDisableSharePostEmail {
            get {
                return this.userPreferencesDisableSharePostEmailField;
            }
            set {
                this.userPreferencesDisableSharePostEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableSharePostEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableSharePostEmailSpecified {
            get {
                return this.userPreferencesDisableSharePostEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableSharePostEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableSharePostEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=132)]
        public System.Nullable<bool> UserPreferencesDisableWorkEmail {
            get {
                return this.userPreferencesDisableWorkEmailField;
            }
            set {
                this.userPreferencesDisableWorkEmailField = value;
                this.RaisePropertyChanged("UserPreferencesDisableWorkEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesDisableWorkEmailSpecified {
            get {
                return this.userPreferencesDisableWorkEmailFieldSpecified;
            }
            set {
                this.userPreferencesDisableWorkEmailFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesDisableWorkEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=133)]
        public System.Nullable<bool> UserPreferencesEnableAutoSubForFeeds {
            get {
                return this.userPreferencesEnableAutoSubForFeedsField;
            }
            set {
                this.userPreferencesEnableAutoSubForFeedsField = value;
                this.RaisePropertyChanged("UserPreferencesEnableAutoSubForFeeds");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesEnableAutoSubForFeedsSpecified {
            get {
                return this.userPreferencesEnableAutoSubForFeedsFieldSpecified;
            }
            set {
                this.userPreferencesEnableAutoSubForFeedsFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesEnableAutoSubForFeedsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=134)]
        public System.Nullable<bool> UserPreferencesEventRemindersCheckboxDefault {
            get {
                return this.userPreferencesEventRemindersCheckboxDefaultField;
            }
            set {
                this.userPreferencesEventRemindersCheckboxDefaultField = value;
                this.RaisePropertyChanged("UserPreferencesEventRemindersCheckboxDefault");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesEventRemindersCheckboxDefaultSpecified {
            get {
                return this.userPreferencesEventRemindersCheckboxDefaultFieldSpecified;
            }
            set {
                this.userPreferencesEventRemindersCheckboxDefaultFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesEventRemindersCheckboxDefaultSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=135)]
        public System.Nullable<bool> UserPreferencesHideCSNDesktopTask {
            get {
                return this.userPreferencesHideCSNDesktopTaskField;
            }
            set {
                this.userPreferencesHideCSNDesktopTaskField = value;
                this.RaisePropertyChanged("UserPreferencesHideCSNDesktopTask");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesHideCSNDesktopTaskSpecified {
            get {
                return this.userPreferencesHideCSNDesktopTaskFieldSpecified;
            }
            set {
                this.userPreferencesHideCSNDesktopTaskFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesHideCSNDesktopTaskSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=136)]
        public System.Nullable<bool> UserPreferencesHideCSNGetChatterMobileTask {
            get {
                return this.userPreferencesHideCSNGetChatterMobileTaskField;
            }
            set {
                this.userPreferencesHideCSNGetChatterMobileTaskField = value;
                this.RaisePropertyChanged("UserPreferencesHideCSNGetChatterMobileTask");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesHideCSNGetChatterMobileTaskSpecified {
            get {
                return this.userPreferencesHideCSNGetChatterMobileTaskFieldSpecified;
            }
            set {
                this.userPreferencesHideCSNGetChatterMobileTaskFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesHideCSNGetChatterMobileTaskSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=137)]
        public System.Nullable<bool> UserPreferencesHideChatterOnboardingSplash {
            get {
                return this.userPreferencesHideChatterOnboardingSplashField;
            }
            set {
                this.userPreferencesHideChatterOnboardingSplashField = value;
                this.RaisePropertyChanged("UserPreferencesHideChatterOnboardingSplash");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesHideChatterOnboardingSplashSpecified {
            get {
                return this.userPreferencesHideChatterOnboardingSplashFieldSpecified;
            }
            set {
                this.userPreferencesHideChatterOnboardingSplashFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesHideChatterOnboardingSplashSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=138)]
        public System.Nullable<bool> UserPreferencesHideS1BrowserUI {
            get {
                return this.userPreferencesHideS1BrowserUIField;
            }
            set {
                this.userPreferencesHideS1BrowserUIField = value;
                this.RaisePropertyChanged("UserPreferencesHideS1BrowserUI");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesHideS1BrowserUISpecified {
            get {
                return this.userPreferencesHideS1BrowserUIFieldSpecified;
            }
            set {
                this.userPreferencesHideS1BrowserUIFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesHideS1BrowserUISpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=139)]
        public System.Nullable<bool> UserPreferencesHideSecondChatterOnboardingSplash {
            get {
                return this.userPreferencesHideSecondChatterOnboardingSplashField;
            }
            set {
                this.userPreferencesHideSecondChatterOnboardingSplashField = value;
                this.RaisePropertyChanged("UserPreferencesHideSecondChatterOnboardingSplash");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesHideSecondChatterOnboardingSplashSpecified {
            get {
                return this.userPreferencesHideSecondChatterOnboardingSplashFieldSpecified;
            }
            set {
                this.userPreferencesHideSecondChatterOnboardingSplashFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesHideSecondChatterOnboardingSplashSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=140)]
        public System.Nullable<bool> UserPreferencesJigsawListUser {
            get {
                return this.userPreferencesJigsawListUserField;
            }
            set {
                this.userPreferencesJigsawListUserField = value;
                this.RaisePropertyChanged("UserPreferencesJigsawListUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesJigsawListUserSpecified {
            get {
                return this.userPreferencesJigsawListUserFieldSpecified;
            }
            set {
                this.userPreferencesJigsawListUserFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesJigsawListUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=141)]
        public System.Nullable<bool> UserPreferencesLightningExperiencePreferred {
            get {
                return this.userPreferencesLightningExperiencePreferredField;
            }
            set {
                this.userPreferencesLightningExperiencePreferredField = value;
                this.RaisePropertyChanged("UserPreferencesLightningExperiencePreferred");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesLightningExperiencePreferredSpecified {
            get {
                return this.userPreferencesLightningExperiencePreferredFieldSpecified;
            }
            set {
                this.userPreferencesLightningExperiencePreferredFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesLightningExperiencePreferredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=142)]
        public System.Nullable<bool> UserPreferencesPathAssistantCollapsed {
            get {
                return this.userPreferencesPathAssistantCollapsedField;
            }
            set {
                this.userPreferencesPathAssistantCollapsedField = value;
                this.RaisePropertyChanged("UserPreferencesPathAssistantCollapsed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesPathAssistantCollapsedSpecified {
            get {
                return this.userPreferencesPathAssistantCollapsedFieldSpecified;
            }
            set {
                this.userPreferencesPathAssistantCollapsedFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesPathAssistantCollapsedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=143)]
        public System.Nullable<bool> UserPreferencesReminderSoundOff {
            get {
                return this.userPreferencesReminderSoundOffField;
            }
            set {
                this.userPreferencesReminderSoundOffField = value;
                this.RaisePropertyChanged("UserPreferencesReminderSoundOff");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesReminderSoundOffSpecified {
            get {
                return this.userPreferencesReminderSoundOffFieldSpecified;
            }
            set {
                this.userPreferencesReminderSoundOffFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesReminderSoundOffSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=144)]
        public System.Nullable<bool> UserPreferencesShowCityToExternalUsers {
            get {
                return this.userPreferencesShowCityToExternalUsersField;
            }
            set {
                this.userPreferencesShowCityToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowCityToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowCityToExternalUsersSpecified {
            get {
                return this.userPreferencesShowCityToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowCityToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowCityToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=145)]
        public System.Nullable<bool> UserPreferencesShowCityToGuestUsers {
            get {
                return this.userPreferencesShowCityToGuestUsersField;
            }
            set {
                this.userPreferencesShowCityToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowCityToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowCityToGuestUsersSpecified {
            get {
                return this.userPreferencesShowCityToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowCityToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowCityToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=146)]
        public System.Nullable<bool> UserPreferencesShowCountryToExternalUsers {
            get {
                return this.userPreferencesShowCountryToExternalUsersField;
            }
            set {
                this.userPreferencesShowCountryToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowCountryToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowCountryToExternalUsersSpecified {
            get {
                return this.userPreferencesShowCountryToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowCountryToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowCountryToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=147)]
        public System.Nullable<bool> UserPreferencesShowCountryToGuestUsers {
            get {
                return this.userPreferencesShowCountryToGuestUsersField;
            }
            set {
                this.userPreferencesShowCountryToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowCountryToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowCountryToGuestUsersSpecified {
            get {
                return this.userPreferencesShowCountryToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowCountryToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowCountryToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=148)]
        public System.Nullable<bool> UserPreferencesShowEmailToExternalUsers {
            get {
                return this.userPreferencesShowEmailToExternalUsersField;
            }
            set {
                this.userPreferencesShowEmailToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowEmailToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowEmailToExternalUsersSpecified {
            get {
                return this.userPreferencesShowEmailToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowEmailToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowEmailToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=149)]
        public System.Nullable<bool> UserPreferencesShowEmailToGuestUsers {
            get {
                return this.userPreferencesShowEmailToGuestUsersField;
            }
            set {
                this.userPreferencesShowEmailToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowEmailToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowEmailToGuestUsersSpecified {
            get {
                return this.userPreferencesShowEmailToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowEmailToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowEmailToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=150)]
        public System.Nullable<bool> UserPreferencesShowFaxToExternalUsers {
            get {
                return this.userPreferencesShowFaxToExternalUsersField;
            }
            set {
                this.userPreferencesShowFaxToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowFaxToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowFaxToExternalUsersSpecified {
            get {
                return this.userPreferencesShowFaxToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowFaxToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowFaxToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=151)]
        public System.Nullable<bool> UserPreferencesShowFaxToGuestUsers {
            get {
                return this.userPreferencesShowFaxToGuestUsersField;
            }
            set {
                this.userPreferencesShowFaxToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowFaxToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowFaxToGuestUsersSpecified {
            get {
                return this.userPreferencesShowFaxToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowFaxToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowFaxToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=152)]
        public System.Nullable<bool> UserPreferencesShowManagerToExternalUsers {
            get {
                return this.userPreferencesShowManagerToExternalUsersField;
            }
            set {
                this.userPreferencesShowManagerToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowManagerToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowManagerToExternalUsersSpecified {
            get {
                return this.userPreferencesShowManagerToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowManagerToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowManagerToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=153)]
        public System.Nullable<bool> UserPreferencesShowManagerToGuestUsers {
            get {
                return this.userPreferencesShowManagerToGuestUsersField;
            }
            set {
                this.userPreferencesShowManagerToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowManagerToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowManagerToGuestUsersSpecified {
            get {
                return this.userPreferencesShowManagerToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowManagerToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowManagerToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=154)]
        public System.Nullable<bool> UserPreferencesShowMobilePhoneToExternalUsers {
            get {
                return this.userPreferencesShowMobilePhoneToExternalUsersField;
            }
            set {
                this.userPreferencesShowMobilePhoneToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowMobilePhoneToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowMobilePhoneToExternalUsersSpecified {
            get {
                return this.userPreferencesShowMobilePhoneToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowMobilePhoneToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowMobilePhoneToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=155)]
        public System.Nullable<bool> UserPreferencesShowMobilePhoneToGuestUsers {
            get {
                return this.userPreferencesShowMobilePhoneToGuestUsersField;
            }
            set {
                this.userPreferencesShowMobilePhoneToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowMobilePhoneToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowMobilePhoneToGuestUsersSpecified {
            get {
                return this.userPreferencesShowMobilePhoneToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowMobilePhoneToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowMobilePhoneToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=156)]
        public System.Nullable<bool> UserPreferencesShowPostalCodeToExternalUsers {
            get {
                return this.userPreferencesShowPostalCodeToExternalUsersField;
            }
            set {
                this.userPreferencesShowPostalCodeToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowPostalCodeToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowPostalCodeToExternalUsersSpecified {
            get {
                return this.userPreferencesShowPostalCodeToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowPostalCodeToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowPostalCodeToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=157)]
        public System.Nullable<bool> UserPreferencesShowPostalCodeToGuestUsers {
            get {
                return this.userPreferencesShowPostalCodeToGuestUsersField;
            }
            set {
                this.userPreferencesShowPostalCodeToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowPostalCodeToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowPostalCodeToGuestUsersSpecified {
            get {
                return this.userPreferencesShowPostalCodeToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowPostalCodeToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowPostalCodeToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=158)]
        public System.Nullable<bool> UserPreferencesShowProfilePicToGuestUsers {
            get {
                return this.userPreferencesShowProfilePicToGuestUsersField;
            }
            set {
                this.userPreferencesShowProfilePicToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowProfilePicToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowProfilePicToGuestUsersSpecified {
            get {
                return this.userPreferencesShowProfilePicToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowProfilePicToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowProfilePicToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=159)]
        public System.Nullable<bool> UserPreferencesShowStateToExternalUsers {
            get {
                return this.userPreferencesShowStateToExternalUsersField;
            }
            set {
                this.userPreferencesShowStateToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowStateToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowStateToExternalUsersSpecified {
            get {
                return this.userPreferencesShowStateToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowStateToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowStateToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=160)]
        public System.Nullable<bool> UserPreferencesShowStateToGuestUsers {
            get {
                return this.userPreferencesShowStateToGuestUsersField;
            }
            set {
                this.userPreferencesShowStateToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowStateToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowStateToGuestUsersSpecified {
            get {
                return this.userPreferencesShowStateToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowStateToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowStateToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=161)]
        public System.Nullable<bool> UserPreferencesShowStreetAddressToExternalUsers {
            get {
                return this.userPreferencesShowStreetAddressToExternalUsersField;
            }
            set {
                this.userPreferencesShowStreetAddressToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowStreetAddressToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowStreetAddressToExternalUsersSpecified {
            get {
                return this.userPreferencesShowStreetAddressToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowStreetAddressToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowStreetAddressToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=162)]
        public System.Nullable<bool> UserPreferencesShowStreetAddressToGuestUsers {
            get {
                return this.userPreferencesShowStreetAddressToGuestUsersField;
            }
            set {
                this.userPreferencesShowStreetAddressToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowStreetAddressToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowStreetAddressToGuestUsersSpecified {
            get {
                return this.userPreferencesShowStreetAddressToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowStreetAddressToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowStreetAddressToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=163)]
        public System.Nullable<bool> UserPreferencesShowTitleToExternalUsers {
            get {
                return this.userPreferencesShowTitleToExternalUsersField;
            }
            set {
                this.userPreferencesShowTitleToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowTitleToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowTitleToExternalUsersSpecified {
            get {
                return this.userPreferencesShowTitleToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowTitleToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowTitleToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=164)]
        public System.Nullable<bool> UserPreferencesShowTitleToGuestUsers {
            get {
                return this.userPreferencesShowTitleToGuestUsersField;
            }
            set {
                this.userPreferencesShowTitleToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowTitleToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowTitleToGuestUsersSpecified {
            get {
                return this.userPreferencesShowTitleToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowTitleToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowTitleToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=165)]
        public System.Nullable<bool> UserPreferencesShowWorkPhoneToExternalUsers {
            get {
                return this.userPreferencesShowWorkPhoneToExternalUsersField;
            }
            set {
                this.userPreferencesShowWorkPhoneToExternalUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowWorkPhoneToExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowWorkPhoneToExternalUsersSpecified {
            get {
                return this.userPreferencesShowWorkPhoneToExternalUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowWorkPhoneToExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowWorkPhoneToExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=166)]
        public System.Nullable<bool> UserPreferencesShowWorkPhoneToGuestUsers {
            get {
                return this.userPreferencesShowWorkPhoneToGuestUsersField;
            }
            set {
                this.userPreferencesShowWorkPhoneToGuestUsersField = value;
                this.RaisePropertyChanged("UserPreferencesShowWorkPhoneToGuestUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesShowWorkPhoneToGuestUsersSpecified {
            get {
                return this.userPreferencesShowWorkPhoneToGuestUsersFieldSpecified;
            }
            set {
                this.userPreferencesShowWorkPhoneToGuestUsersFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesShowWorkPhoneToGuestUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=167)]
        public System.Nullable<bool> UserPreferencesTaskRemindersCheckboxDefault {
            get {
                return this.userPreferencesTaskRemindersCheckboxDefaultField;
            }
            set {
                this.userPreferencesTaskRemindersCheckboxDefaultField = value;
                this.RaisePropertyChanged("UserPreferencesTaskRemindersCheckboxDefault");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserPreferencesTaskRemindersCheckboxDefaultSpecified {
            get {
                return this.userPreferencesTaskRemindersCheckboxDefaultFieldSpecified;
            }
            set {
                this.userPreferencesTaskRemindersCheckboxDefaultFieldSpecified = value;
                this.RaisePropertyChanged("UserPreferencesTaskRemindersCheckboxDefaultSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=168)]
        public UserRole UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
                this.RaisePropertyChanged("UserRole");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=169)]
        public string UserRoleId {
            get {
                return this.userRoleIdField;
            }
            set {
                this.userRoleIdField = value;
                this.RaisePropertyChanged("UserRoleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=170)]
        public QueryResult UserSites {
            get {
                return this.userSitesField;
            }
            set {
                this.userSitesField = value;
                this.RaisePropertyChanged("UserSites");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=171)]
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
                this.RaisePropertyChanged("UserType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=172)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("Username");
            }
        }
    }
}
