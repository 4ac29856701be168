namespace EventPlannerModule.SalesForceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class PermissionSet : sObject {
        
        private QueryResult assignmentsField;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private string descriptionField;
        
        private QueryResult fieldPermsField;
        
        private System.Nullable<bool> isOwnedByProfileField;
        
        private bool isOwnedByProfileFieldSpecified;
        
        private string labelField;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string nameField;
        
        private string namespacePrefixField;
        
        private QueryResult objectPermsField;
        
        private System.Nullable<bool> permissionsActivateContractField;
        
        private bool permissionsActivateContractFieldSpecified;
        
        private System.Nullable<bool> permissionsActivateOrderField;
        
        private bool permissionsActivateOrderFieldSpecified;
        
        private System.Nullable<bool> permissionsAllowEmailICField;
        
        private bool permissionsAllowEmailICFieldSpecified;
        
        private System.Nullable<bool> permissionsAllowUniversalSearchField;
        
        private bool permissionsAllowUniversalSearchFieldSpecified;
        
        private System.Nullable<bool> permissionsAllowViewKnowledgeField;
        
        private bool permissionsAllowViewKnowledgeFieldSpecified;
        
        private System.Nullable<bool> permissionsApiEnabledField;
        
        private bool permissionsApiEnabledFieldSpecified;
        
        private System.Nullable<bool> permissionsAssignPermissionSetsField;
        
        private bool permissionsAssignPermissionSetsFieldSpecified;
        
        private System.Nullable<bool> permissionsAssignTopicsField;
        
        private bool permissionsAssignTopicsFieldSpecified;
        
        private System.Nullable<bool> permissionsAuthorApexField;
        
        private bool permissionsAuthorApexFieldSpecified;
        
        private System.Nullable<bool> permissionsBulkApiHardDeleteField;
        
        private bool permissionsBulkApiHardDeleteFieldSpecified;
        
        private System.Nullable<bool> permissionsBulkMacrosAllowedField;
        
        private bool permissionsBulkMacrosAllowedFieldSpecified;
        
        private System.Nullable<bool> permissionsCanInsertFeedSystemFieldsField;
        
        private bool permissionsCanInsertFeedSystemFieldsFieldSpecified;
        
        private System.Nullable<bool> permissionsCanUseNewDashboardBuilderField;
        
        private bool permissionsCanUseNewDashboardBuilderFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterEditOwnPostField;
        
        private bool permissionsChatterEditOwnPostFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterEditOwnRecordPostField;
        
        private bool permissionsChatterEditOwnRecordPostFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterFileLinkField;
        
        private bool permissionsChatterFileLinkFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterForSharePointField;
        
        private bool permissionsChatterForSharePointFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterInternalUserField;
        
        private bool permissionsChatterInternalUserFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterInviteExternalUsersField;
        
        private bool permissionsChatterInviteExternalUsersFieldSpecified;
        
        private System.Nullable<bool> permissionsChatterOwnGroupsField;
        
        private bool permissionsChatterOwnGroupsFieldSpecified;
        
        private System.Nullable<bool> permissionsConfigCustomRecsField;
        
        private bool permissionsConfigCustomRecsFieldSpecified;
        
        private System.Nullable<bool> permissionsConnectOrgToEnvironmentHubField;
        
        private bool permissionsConnectOrgToEnvironmentHubFieldSpecified;
        
        private System.Nullable<bool> permissionsContentAdministratorField;
        
        private bool permissionsContentAdministratorFieldSpecified;
        
        private System.Nullable<bool> permissionsConvertLeadsField;
        
        private bool permissionsConvertLeadsFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateCustomizeDashboardsField;
        
        private bool permissionsCreateCustomizeDashboardsFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateCustomizeFiltersField;
        
        private bool permissionsCreateCustomizeFiltersFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateCustomizeReportsField;
        
        private bool permissionsCreateCustomizeReportsFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateDashboardFoldersField;
        
        private bool permissionsCreateDashboardFoldersFieldSpecified;
        
        private System.Nullable<bool> permissionsCreatePackagingField;
        
        private bool permissionsCreatePackagingFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateReportFoldersField;
        
        private bool permissionsCreateReportFoldersFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateTopicsField;
        
        private bool permissionsCreateTopicsFieldSpecified;
        
        private System.Nullable<bool> permissionsCreateWorkspacesField;
        
        private bool permissionsCreateWorkspacesFieldSpecified;
        
        private System.Nullable<bool> permissionsCustomMobileAppsAccessField;
        
        private bool permissionsCustomMobileAppsAccessFieldSpecified;
        
        private System.Nullable<bool> permissionsCustomSidebarOnAllPagesField;
        
        private bool permissionsCustomSidebarOnAllPagesFieldSpecified;
        
        private System.Nullable<bool> permissionsCustomizeApplicationField;
        
        private bool permissionsCustomizeApplicationFieldSpecified;
        
        private System.Nullable<bool> permissionsDeleteActivatedContractField;
        
        private bool permissionsDeleteActivatedContractFieldSpecified;
        
        private System.Nullable<bool> permissionsDeleteTopicsField;
        
        private bool permissionsDeleteTopicsFieldSpecified;
        
        private System.Nullable<bool> permissionsDistributeFromPersWkspField;
        
        private bool permissionsDistributeFromPersWkspFieldSpecified;
        
        private System.Nullable<bool> permissionsEditActivatedOrdersField;
        
        private bool permissionsEditActivatedOrdersFieldSpecified;
        
        private System.Nullable<bool> permissionsEditBrandTemplatesField;
        
        private bool permissionsEditBrandTemplatesFieldSpecified;
        
        private System.Nullable<bool> permissionsEditCaseCommentsField;
        
        private bool permissionsEditCaseCommentsFieldSpecified;
        
        private System.Nullable<bool> permissionsEditEventField;
        
        private bool permissionsEditEventFieldSpecified;
        
        private System.Nullable<bool> permissionsEditHtmlTemplatesField;
        
        private bool permissionsEditHtmlTemplatesFieldSpecified;
        
        private System.Nullable<bool> permissionsEditKnowledgeField;
        
        private bool permissionsEditKnowledgeFieldSpecified;
        
        private System.Nullable<bool> permissionsEditMyDashboardsField;
        
        private bool permissionsEditMyDashboardsFieldSpecified;
        
        private System.Nullable<bool> permissionsEditMyReportsField;
        
        private bool permissionsEditMyReportsFieldSpecified;
        
        private System.Nullable<bool> permissionsEditOppLineItemUnitPriceField;
        
        private bool permissionsEditOppLineItemUnitPriceFieldSpecified;
        
        private System.Nullable<bool> permissionsEditPublicDocumentsField;
        
        private bool permissionsEditPublicDocumentsFieldSpecified;
        
        private System.Nullable<bool> permissionsEditPublicTemplatesField;
        
        private bool permissionsEditPublicTemplatesFieldSpecified;
        
        private System.Nullable<bool> permissionsEditReadonlyFieldsField;
        
        private bool permissionsEditReadonlyFieldsFieldSpecified;
        
        private System.Nullable<bool> permissionsEditTaskField;
        
        private bool permissionsEditTaskFieldSpecified;
        
        private System.Nullable<bool> permissionsEditTopicsField;
        
        private bool permissionsEditTopicsFieldSpecified;
        
        private System.Nullable<bool> permissionsEmailAdministrationField;
        
        private bool permissionsEmailAdministrationFieldSpecified;
        
        private System.Nullable<bool> permissionsEmailMassField;
        
        private bool permissionsEmailMassFieldSpecified;
        
        private System.Nullable<bool> permissionsEmailSingleField;
        
        private bool permissionsEmailSingleFieldSpecified;
        
        private System.Nullable<bool> permissionsEmailTemplateManagementField;
        
        private bool permissionsEmailTemplateManagementFieldSpecified;
        
        private System.Nullable<bool> permissionsEnableNotificationsField;
        
        private bool permissionsEnableNotificationsFieldSpecified;
        
        private System.Nullable<bool> permissionsExportReportField;
        
        private bool permissionsExportReportFieldSpecified;
        
        private System.Nullable<bool> permissionsFlowUFLRequiredField;
        
        private bool permissionsFlowUFLRequiredFieldSpecified;
        
        private System.Nullable<bool> permissionsForceTwoFactorField;
        
        private bool permissionsForceTwoFactorFieldSpecified;
        
        private System.Nullable<bool> permissionsGovernNetworksField;
        
        private bool permissionsGovernNetworksFieldSpecified;
        
        private System.Nullable<bool> permissionsIdentityConnectField;
        
        private bool permissionsIdentityConnectFieldSpecified;
        
        private System.Nullable<bool> permissionsIdentityEnabledField;
        
        private bool permissionsIdentityEnabledFieldSpecified;
        
        private System.Nullable<bool> permissionsImportLeadsField;
        
        private bool permissionsImportLeadsFieldSpecified;
        
        private System.Nullable<bool> permissionsImportPersonalField;
        
        private bool permissionsImportPersonalFieldSpecified;
        
        private System.Nullable<bool> permissionsInstallPackagingField;
        
        private bool permissionsInstallPackagingFieldSpecified;
        
        private System.Nullable<bool> permissionsLightningExperienceUserField;
        
        private bool permissionsLightningExperienceUserFieldSpecified;
        
        private System.Nullable<bool> permissionsManageAnalyticSnapshotsField;
        
        private bool permissionsManageAnalyticSnapshotsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageAuthProvidersField;
        
        private bool permissionsManageAuthProvidersFieldSpecified;
        
        private System.Nullable<bool> permissionsManageBusinessHourHolidaysField;
        
        private bool permissionsManageBusinessHourHolidaysFieldSpecified;
        
        private System.Nullable<bool> permissionsManageCallCentersField;
        
        private bool permissionsManageCallCentersFieldSpecified;
        
        private System.Nullable<bool> permissionsManageCasesField;
        
        private bool permissionsManageCasesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageCategoriesField;
        
        private bool permissionsManageCategoriesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageChatterMessagesField;
        
        private bool permissionsManageChatterMessagesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageContentPermissionsField;
        
        private bool permissionsManageContentPermissionsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageContentPropertiesField;
        
        private bool permissionsManageContentPropertiesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageContentTypesField;
        
        private bool permissionsManageContentTypesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageCustomPermissionsField;
        
        private bool permissionsManageCustomPermissionsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageCustomReportTypesField;
        
        private bool permissionsManageCustomReportTypesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageDashbdsInPubFoldersField;
        
        private bool permissionsManageDashbdsInPubFoldersFieldSpecified;
        
        private System.Nullable<bool> permissionsManageDataCategoriesField;
        
        private bool permissionsManageDataCategoriesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageDataIntegrationsField;
        
        private bool permissionsManageDataIntegrationsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageDynamicDashboardsField;
        
        private bool permissionsManageDynamicDashboardsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageEmailClientConfigField;
        
        private bool permissionsManageEmailClientConfigFieldSpecified;
        
        private System.Nullable<bool> permissionsManageEncryptionKeysField;
        
        private bool permissionsManageEncryptionKeysFieldSpecified;
        
        private System.Nullable<bool> permissionsManageExchangeConfigField;
        
        private bool permissionsManageExchangeConfigFieldSpecified;
        
        private System.Nullable<bool> permissionsManageInteractionField;
        
        private bool permissionsManageInteractionFieldSpecified;
        
        private System.Nullable<bool> permissionsManageInternalUsersField;
        
        private bool permissionsManageInternalUsersFieldSpecified;
        
        private System.Nullable<bool> permissionsManageIpAddressesField;
        
        private bool permissionsManageIpAddressesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageKnowledgeField;
        
        private bool permissionsManageKnowledgeFieldSpecified;
        
        private System.Nullable<bool> permissionsManageKnowledgeImportExportField;
        
        private bool permissionsManageKnowledgeImportExportFieldSpecified;
        
        private System.Nullable<bool> permissionsManageLeadsField;
        
        private bool permissionsManageLeadsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageLoginAccessPoliciesField;
        
        private bool permissionsManageLoginAccessPoliciesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageMobileField;
        
        private bool permissionsManageMobileFieldSpecified;
        
        private System.Nullable<bool> permissionsManageNetworksField;
        
        private bool permissionsManageNetworksFieldSpecified;
        
        private System.Nullable<bool> permissionsManagePasswordPoliciesField;
        
        private bool permissionsManagePasswordPoliciesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageProfilesPermissionsetsField;
        
        private bool permissionsManageProfilesPermissionsetsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageRemoteAccessField;
        
        private bool permissionsManageRemoteAccessFieldSpecified;
        
        private System.Nullable<bool> permissionsManageReportsInPubFoldersField;
        
        private bool permissionsManageReportsInPubFoldersFieldSpecified;
        
        private System.Nullable<bool> permissionsManageRolesField;
        
        private bool permissionsManageRolesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageSearchPromotionRulesField;
        
        private bool permissionsManageSearchPromotionRulesFieldSpecified;
        
        private System.Nullable<bool> permissionsManageSharingField;
        
        private bool permissionsManageSharingFieldSpecified;
        
        private System.Nullable<bool> permissionsManageSolutionsField;
        
        private bool permissionsManageSolutionsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageSynonymsField;
        
        private bool permissionsManageSynonymsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageTwoFactorField;
        
        private bool permissionsManageTwoFactorFieldSpecified;
        
        private System.Nullable<bool> permissionsManageUnlistedGroupsField;
        
        private bool permissionsManageUnlistedGroupsFieldSpecified;
        
        private System.Nullable<bool> permissionsManageUsersField;
        
        private bool permissionsManageUsersFieldSpecified;
        
        private System.Nullable<bool> permissionsMassInlineEditField;
        
        private bool permissionsMassInlineEditFieldSpecified;
        
        private System.Nullable<bool> permissionsMergeTopicsField;
        
        private bool permissionsMergeTopicsFieldSpecified;
        
        private System.Nullable<bool> permissionsModerateChatterField;
        
        private bool permissionsModerateChatterFieldSpecified;
        
        private System.Nullable<bool> permissionsModifyAllDataField;
        
        private bool permissionsModifyAllDataFieldSpecified;
        
        private System.Nullable<bool> permissionsModifySecureAgentsField;
        
        private bool permissionsModifySecureAgentsFieldSpecified;
        
        private System.Nullable<bool> permissionsNewReportBuilderField;
        
        private bool permissionsNewReportBuilderFieldSpecified;
        
        private System.Nullable<bool> permissionsPasswordNeverExpiresField;
        
        private bool permissionsPasswordNeverExpiresFieldSpecified;
        
        private System.Nullable<bool> permissionsPublishPackagingField;
        
        private bool permissionsPublishPackagingFieldSpecified;
        
        private System.Nullable<bool> permissionsResetPasswordsField;
        
        private bool permissionsResetPasswordsFieldSpecified;
        
        private System.Nullable<bool> permissionsRunFlowField;
        
        private bool permissionsRunFlowFieldSpecified;
        
        private System.Nullable<bool> permissionsRunReportsField;
        
        private bool permissionsRunReportsFieldSpecified;
        
        private System.Nullable<bool> permissionsSalesConsoleField;
        
        private bool permissionsSalesConsoleFieldSpecified;
        
        private System.Nullable<bool> permissionsScheduleReportsField;
        
        private bool permissionsScheduleReportsFieldSpecified;
        
        private System.Nullable<bool> permissionsSelectFilesFromSalesforceField;
        
        private bool permissionsSelectFilesFromSalesforceFieldSpecified;
        
        private System.Nullable<bool> permissionsSendSitRequestsField;
        
        private bool permissionsSendSitRequestsFieldSpecified;
        
        private System.Nullable<bool> permissionsShareInternalArticlesField;
        
        private bool permissionsShareInternalArticlesFieldSpecified;
        
        private System.Nullable<bool> permissionsSolutionImportField;
        
        private bool permissionsSolutionImportFieldSpecified;
        
        private System.Nullable<bool> permissionsSubmitMacrosAllowedField;
        
        private bool permissionsSubmitMacrosAllowedFieldSpecified;
        
        private System.Nullable<bool> permissionsTransferAnyCaseField;
        
        private bool permissionsTransferAnyCaseFieldSpecified;
        
        private System.Nullable<bool> permissionsTransferAnyEntityField;
        
        private bool permissionsTransferAnyEntityFieldSpecified;
        
        private System.Nullable<bool> permissionsTransferAnyLeadField;
        
        private bool permissionsTransferAnyLeadFieldSpecified;
        
        private System.Nullable<bool> permissionsTwoFactorApiField;
        
        private bool permissionsTwoFactorApiFieldSpecified;
        
        private System.Nullable<bool> permissionsUseTeamReassignWizardsField;
        
        private bool permissionsUseTeamReassignWizardsFieldSpecified;
        
        private System.Nullable<bool> permissionsViewAllDataField;
        
        private bool permissionsViewAllDataFieldSpecified;
        
        private System.Nullable<bool> permissionsViewAllUsersField;
        
        private bool permissionsViewAllUsersFieldSpecified;
        
        private System.Nullable<bool> permissionsViewContentField;
        
        private bool permissionsViewContentFieldSpecified;
        
        private System.Nullable<bool> permissionsViewDataCategoriesField;
        
        private bool permissionsViewDataCategoriesFieldSpecified;
        
        private System.Nullable<bool> permissionsViewEncryptedDataField;
        
        private bool permissionsViewEncryptedDataFieldSpecified;
        
        private System.Nullable<bool> permissionsViewEventLogFilesField;
        
        private bool permissionsViewEventLogFilesFieldSpecified;
        
        private System.Nullable<bool> permissionsViewHelpLinkField;
        
        private bool permissionsViewHelpLinkFieldSpecified;
        
        private System.Nullable<bool> permissionsViewMyTeamsDashboardsField;
        
        private bool permissionsViewMyTeamsDashboardsFieldSpecified;
        
        private System.Nullable<bool> permissionsViewPublicDashboardsField;
        
        private bool permissionsViewPublicDashboardsFieldSpecified;
        
        private System.Nullable<bool> permissionsViewPublicReportsField;
        
        private bool permissionsViewPublicReportsFieldSpecified;
        
        private System.Nullable<bool> permissionsViewSetupField;
        
        private bool permissionsViewSetupFieldSpecified;
        
        private System.Nullable<bool> permissionsWorkCalibrationUserField;
        
        private bool permissionsWorkCalibrationUserFieldSpecified;
        
        private System.Nullable<bool> permissionsWorkDotComUserPermField;
        
        private bool permissionsWorkDotComUserPermFieldSpecified;
        
        private Profile profileField;
        
        private string profileIdField;
        
        private QueryResult setupEntityAccessItemsField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private UserLicense userLicenseField;
        
        private string userLicenseIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public QueryResult Assignments {
            get {
                return this.assignmentsField;
            }
            set {
                this.assignmentsField = value;
                this.RaisePropertyChanged("Assignments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public User CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string CreatedById {
            get {
                return this.createdByIdField;
            }
            set {
                this.createdByIdField = value;
                this.RaisePropertyChanged("CreatedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public QueryResult FieldPerms {
            get {
                return this.fieldPermsField;
            }
            set {
                this.fieldPermsField = value;
                this.RaisePropertyChanged("FieldPerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<bool> IsOwnedByProfile {
            get {
                return this.isOwnedByProfileField;
            }
            set {
                this.isOwnedByProfileField = value;
                this.RaisePropertyChanged("IsOwnedByProfile");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOwnedByProfileSpecified {
            get {
                return this.isOwnedByProfileFieldSpecified;
            }
            set {
                this.isOwnedByProfileFieldSpecified = value;
                this.RaisePropertyChanged("IsOwnedByProfileSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public User LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string LastModifiedById {
            get {
                return this.lastModifiedByIdField;
            }
            set {
                this.lastModifiedByIdField = value;
                this.RaisePropertyChanged("LastModifiedById");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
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
        public QueryResult ObjectPerms {
            get {
                return this.objectPermsField;
            }
            set {
                this.objectPermsField = value;
                this.RaisePropertyChanged("ObjectPerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<bool> PermissionsActivateContract {
            get {
                return this.permissionsActivateContractField;
            }
            set {
                this.permissionsActivateContractField = value;
                this.RaisePropertyChanged("PermissionsActivateContract");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsActivateContractSpecified {
            get {
                return this.permissionsActivateContractFieldSpecified;
            }
            set {
                this.permissionsActivateContractFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsActivateContractSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<bool> PermissionsActivateOrder {
            get {
                return this.permissionsActivateOrderField;
            }
            set {
                this.permissionsActivateOrderField = value;
                this.RaisePropertyChanged("PermissionsActivateOrder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsActivateOrderSpecified {
            get {
                return this.permissionsActivateOrderFieldSpecified;
            }
            set {
                this.permissionsActivateOrderFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsActivateOrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<bool> PermissionsAllowEmailIC {
            get {
                return this.permissionsAllowEmailICField;
            }
            set {
                this.permissionsAllowEmailICField = value;
                this.RaisePropertyChanged("PermissionsAllowEmailIC");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAllowEmailICSpecified {
            get {
                return this.permissionsAllowEmailICFieldSpecified;
            }
            set {
                this.permissionsAllowEmailICFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAllowEmailICSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<bool> PermissionsAllowUniversalSearch {
            get {
                return this.permissionsAllowUniversalSearchField;
            }
            set {
                this.permissionsAllowUniversalSearchField = value;
                this.RaisePropertyChanged("PermissionsAllowUniversalSearch");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAllowUniversalSearchSpecified {
            get {
                return this.permissionsAllowUniversalSearchFieldSpecified;
            }
            set {
                this.permissionsAllowUniversalSearchFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAllowUniversalSearchSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<bool> PermissionsAllowViewKnowledge {
            get {
                return this.permissionsAllowViewKnowledgeField;
            }
            set {
                this.permissionsAllowViewKnowledgeField = value;
                this.RaisePropertyChanged("PermissionsAllowViewKnowledge");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAllowViewKnowledgeSpecified {
            get {
                return this.permissionsAllowViewKnowledgeFieldSpecified;
            }
            set {
                this.permissionsAllowViewKnowledgeFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAllowViewKnowledgeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<bool> PermissionsApiEnabled {
            get {
                return this.permissionsApiEnabledField;
            }
            set {
                this.permissionsApiEnabledField = value;
                this.RaisePropertyChanged("PermissionsApiEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsApiEnabledSpecified {
            get {
                return this.permissionsApiEnabledFieldSpecified;
            }
            set {
                this.permissionsApiEnabledFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsApiEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<bool> PermissionsAssignPermissionSets {
            get {
                return this.permissionsAssignPermissionSetsField;
            }
            set {
                this.permissionsAssignPermissionSetsField = value;
                this.RaisePropertyChanged("PermissionsAssignPermissionSets");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAssignPermissionSetsSpecified {
            get {
                return this.permissionsAssignPermissionSetsFieldSpecified;
            }
            set {
                this.permissionsAssignPermissionSetsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAssignPermissionSetsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<bool> PermissionsAssignTopics {
            get {
                return this.permissionsAssignTopicsField;
            }
            set {
                this.permissionsAssignTopicsField = value;
                this.RaisePropertyChanged("PermissionsAssignTopics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAssignTopicsSpecified {
            get {
                return this.permissionsAssignTopicsFieldSpecified;
            }
            set {
                this.permissionsAssignTopicsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAssignTopicsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<bool> PermissionsAuthorApex {
            get {
                return this.permissionsAuthorApexField;
            }
            set {
                this.permissionsAuthorApexField = value;
                this.RaisePropertyChanged("PermissionsAuthorApex");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsAuthorApexSpecified {
            get {
                return this.permissionsAuthorApexFieldSpecified;
            }
            set {
                this.permissionsAuthorApexFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsAuthorApexSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<bool> PermissionsBulkApiHardDelete {
            get {
                return this.permissionsBulkApiHardDeleteField;
            }
            set {
                this.permissionsBulkApiHardDeleteField = value;
                this.RaisePropertyChanged("PermissionsBulkApiHardDelete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsBulkApiHardDeleteSpecified {
            get {
                return this.permissionsBulkApiHardDeleteFieldSpecified;
            }
            set {
                this.permissionsBulkApiHardDeleteFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsBulkApiHardDeleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<bool> PermissionsBulkMacrosAllowed {
            get {
                return this.permissionsBulkMacrosAllowedField;
            }
            set {
                this.permissionsBulkMacrosAllowedField = value;
                this.RaisePropertyChanged("PermissionsBulkMacrosAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsBulkMacrosAllowedSpecified {
            get {
                return this.permissionsBulkMacrosAllowedFieldSpecified;
            }
            set {
                this.permissionsBulkMacrosAllowedFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsBulkMacrosAllowedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<bool> PermissionsCanInsertFeedSystemFields {
            get {
                return this.permissionsCanInsertFeedSystemFieldsField;
            }
            set {
                this.permissionsCanInsertFeedSystemFieldsField = value;
                this.RaisePropertyChanged("PermissionsCanInsertFeedSystemFields");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCanInsertFeedSystemFieldsSpecified {
            get {
                return this.permissionsCanInsertFeedSystemFieldsFieldSpecified;
            }
            set {
                this.permissionsCanInsertFeedSystemFieldsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCanInsertFeedSystemFieldsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<bool> PermissionsCanUseNewDashboardBuilder {
            get {
                return this.permissionsCanUseNewDashboardBuilderField;
            }
            set {
                this.permissionsCanUseNewDashboardBuilderField = value;
                this.RaisePropertyChanged("PermissionsCanUseNewDashboardBuilder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCanUseNewDashboardBuilderSpecified {
            get {
                return this.permissionsCanUseNewDashboardBuilderFieldSpecified;
            }
            set {
                this.permissionsCanUseNewDashboardBuilderFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCanUseNewDashboardBuilderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<bool> PermissionsChatterEditOwnPost {
            get {
                return this.permissionsChatterEditOwnPostField;
            }
            set {
                this.permissionsChatterEditOwnPostField = value;
                this.RaisePropertyChanged("PermissionsChatterEditOwnPost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterEditOwnPostSpecified {
            get {
                return this.permissionsChatterEditOwnPostFieldSpecified;
            }
            set {
                this.permissionsChatterEditOwnPostFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterEditOwnPostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<bool> PermissionsChatterEditOwnRecordPost {
            get {
                return this.permissionsChatterEditOwnRecordPostField;
            }
            set {
                this.permissionsChatterEditOwnRecordPostField = value;
                this.RaisePropertyChanged("PermissionsChatterEditOwnRecordPost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterEditOwnRecordPostSpecified {
            get {
                return this.permissionsChatterEditOwnRecordPostFieldSpecified;
            }
            set {
                this.permissionsChatterEditOwnRecordPostFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterEditOwnRecordPostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<bool> PermissionsChatterFileLink {
            get {
                return this.permissionsChatterFileLinkField;
            }
            set {
                this.permissionsChatterFileLinkField = value;
                this.RaisePropertyChanged("PermissionsChatterFileLink");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterFileLinkSpecified {
            get {
                return this.permissionsChatterFileLinkFieldSpecified;
            }
            set {
                this.permissionsChatterFileLinkFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterFileLinkSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<bool> PermissionsChatterForSharePoint {
            get {
                return this.permissionsChatterForSharePointField;
            }
            set {
                this.permissionsChatterForSharePointField = value;
                this.RaisePropertyChanged("PermissionsChatterForSharePoint");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterForSharePointSpecified {
            get {
                return this.permissionsChatterForSharePointFieldSpecified;
            }
            set {
                this.permissionsChatterForSharePointFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterForSharePointSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<bool> PermissionsChatterInternalUser {
            get {
                return this.permissionsChatterInternalUserField;
            }
            set {
                this.permissionsChatterInternalUserField = value;
                this.RaisePropertyChanged("PermissionsChatterInternalUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterInternalUserSpecified {
            get {
                return this.permissionsChatterInternalUserFieldSpecified;
            }
            set {
                this.permissionsChatterInternalUserFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterInternalUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<bool> PermissionsChatterInviteExternalUsers {
            get {
                return this.permissionsChatterInviteExternalUsersField;
            }
            set {
                this.permissionsChatterInviteExternalUsersField = value;
                this.RaisePropertyChanged("PermissionsChatterInviteExternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterInviteExternalUsersSpecified {
            get {
                return this.permissionsChatterInviteExternalUsersFieldSpecified;
            }
            set {
                this.permissionsChatterInviteExternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterInviteExternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<bool> PermissionsChatterOwnGroups {
            get {
                return this.permissionsChatterOwnGroupsField;
            }
            set {
                this.permissionsChatterOwnGroupsField = value;
                this.RaisePropertyChanged("PermissionsChatterOwnGroups");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsChatterOwnGroupsSpecified {
            get {
                return this.permissionsChatterOwnGroupsFieldSpecified;
            }
            set {
                this.permissionsChatterOwnGroupsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsChatterOwnGroupsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<bool> PermissionsConfigCustomRecs {
            get {
                return this.permissionsConfigCustomRecsField;
            }
            set {
                this.permissionsConfigCustomRecsField = value;
                this.RaisePropertyChanged("PermissionsConfigCustomRecs");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsConfigCustomRecsSpecified {
            get {
                return this.permissionsConfigCustomRecsFieldSpecified;
            }
            set {
                this.permissionsConfigCustomRecsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsConfigCustomRecsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<bool> PermissionsConnectOrgToEnvironmentHub {
            get {
                return this.permissionsConnectOrgToEnvironmentHubField;
            }
            set {
                this.permissionsConnectOrgToEnvironmentHubField = value;
                this.RaisePropertyChanged("PermissionsConnectOrgToEnvironmentHub");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsConnectOrgToEnvironmentHubSpecified {
            get {
                return this.permissionsConnectOrgToEnvironmentHubFieldSpecified;
            }
            set {
                this.permissionsConnectOrgToEnvironmentHubFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsConnectOrgToEnvironmentHubSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<bool> PermissionsContentAdministrator {
            get {
                return this.permissionsContentAdministratorField;
            }
            set {
                this.permissionsContentAdministratorField = value;
                this.RaisePropertyChanged("PermissionsContentAdministrator");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsContentAdministratorSpecified {
            get {
                return this.permissionsContentAdministratorFieldSpecified;
            }
            set {
                this.permissionsContentAdministratorFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsContentAdministratorSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<bool> PermissionsConvertLeads {
            get {
                return this.permissionsConvertLeadsField;
            }
            set {
                this.permissionsConvertLeadsField = value;
                this.RaisePropertyChanged("PermissionsConvertLeads");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsConvertLeadsSpecified {
            get {
                return this.permissionsConvertLeadsFieldSpecified;
            }
            set {
                this.permissionsConvertLeadsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsConvertLeadsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<bool> PermissionsCreateCustomizeDashboards {
            get {
                return this.permissionsCreateCustomizeDashboardsField;
            }
            set {
                this.permissionsCreateCustomizeDashboardsField = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeDashboards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateCustomizeDashboardsSpecified {
            get {
                return this.permissionsCreateCustomizeDashboardsFieldSpecified;
            }
            set {
                this.permissionsCreateCustomizeDashboardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeDashboardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<bool> PermissionsCreateCustomizeFilters {
            get {
                return this.permissionsCreateCustomizeFiltersField;
            }
            set {
                this.permissionsCreateCustomizeFiltersField = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeFilters");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateCustomizeFiltersSpecified {
            get {
                return this.permissionsCreateCustomizeFiltersFieldSpecified;
            }
            set {
                this.permissionsCreateCustomizeFiltersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeFiltersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<bool> PermissionsCreateCustomizeReports {
            get {
                return this.permissionsCreateCustomizeReportsField;
            }
            set {
                this.permissionsCreateCustomizeReportsField = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeReports");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateCustomizeReportsSpecified {
            get {
                return this.permissionsCreateCustomizeReportsFieldSpecified;
            }
            set {
                this.permissionsCreateCustomizeReportsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateCustomizeReportsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<bool> PermissionsCreateDashboardFolders {
            get {
                return this.permissionsCreateDashboardFoldersField;
            }
            set {
                this.permissionsCreateDashboardFoldersField = value;
                this.RaisePropertyChanged("PermissionsCreateDashboardFolders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateDashboardFoldersSpecified {
            get {
                return this.permissionsCreateDashboardFoldersFieldSpecified;
            }
            set {
                this.permissionsCreateDashboardFoldersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateDashboardFoldersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<bool> PermissionsCreatePackaging {
            get {
                return this.permissionsCreatePackagingField;
            }
            set {
                this.permissionsCreatePackagingField = value;
                this.RaisePropertyChanged("PermissionsCreatePackaging");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreatePackagingSpecified {
            get {
                return this.permissionsCreatePackagingFieldSpecified;
            }
            set {
                this.permissionsCreatePackagingFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreatePackagingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<bool> PermissionsCreateReportFolders {
            get {
                return this.permissionsCreateReportFoldersField;
            }
            set {
                this.permissionsCreateReportFoldersField = value;
                this.RaisePropertyChanged("PermissionsCreateReportFolders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateReportFoldersSpecified {
            get {
                return this.permissionsCreateReportFoldersFieldSpecified;
            }
            set {
                this.permissionsCreateReportFoldersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateReportFoldersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<bool> PermissionsCreateTopics {
            get {
                return this.permissionsCreateTopicsField;
            }
            set {
                this.permissionsCreateTopicsField = value;
                this.RaisePropertyChanged("PermissionsCreateTopics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateTopicsSpecified {
            get {
                return this.permissionsCreateTopicsFieldSpecified;
            }
            set {
                this.permissionsCreateTopicsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateTopicsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public System.Nullable<bool> PermissionsCreateWorkspaces {
            get {
                return this.permissionsCreateWorkspacesField;
            }
            set {
                this.permissionsCreateWorkspacesField = value;
                this.RaisePropertyChanged("PermissionsCreateWorkspaces");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCreateWorkspacesSpecified {
            get {
                return this.permissionsCreateWorkspacesFieldSpecified;
            }
            set {
                this.permissionsCreateWorkspacesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCreateWorkspacesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.Nullable<bool> PermissionsCustomMobileAppsAccess {
            get {
                return this.permissionsCustomMobileAppsAccessField;
            }
            set {
                this.permissionsCustomMobileAppsAccessField = value;
                this.RaisePropertyChanged("PermissionsCustomMobileAppsAccess");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCustomMobileAppsAccessSpecified {
            get {
                return this.permissionsCustomMobileAppsAccessFieldSpecified;
            }
            set {
                this.permissionsCustomMobileAppsAccessFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCustomMobileAppsAccessSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public System.Nullable<bool> PermissionsCustomSidebarOnAllPages {
            get {
                return this.permissionsCustomSidebarOnAllPagesField;
            }
            set {
                this.permissionsCustomSidebarOnAllPagesField = value;
                this.RaisePropertyChanged("PermissionsCustomSidebarOnAllPages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCustomSidebarOnAllPagesSpecified {
            get {
                return this.permissionsCustomSidebarOnAllPagesFieldSpecified;
            }
            set {
                this.permissionsCustomSidebarOnAllPagesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCustomSidebarOnAllPagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public System.Nullable<bool> PermissionsCustomizeApplication {
            get {
                return this.permissionsCustomizeApplicationField;
            }
            set {
                this.permissionsCustomizeApplicationField = value;
                this.RaisePropertyChanged("PermissionsCustomizeApplication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsCustomizeApplicationSpecified {
            get {
                return this.permissionsCustomizeApplicationFieldSpecified;
            }
            set {
                this.permissionsCustomizeApplicationFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsCustomizeApplicationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public System.Nullable<bool> PermissionsDeleteActivatedContract {
            get {
                return this.permissionsDeleteActivatedContractField;
            }
            set {
                this.permissionsDeleteActivatedContractField = value;
                this.RaisePropertyChanged("PermissionsDeleteActivatedContract");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsDeleteActivatedContractSpecified {
            get {
                return this.permissionsDeleteActivatedContractFieldSpecified;
            }
            set {
                this.permissionsDeleteActivatedContractFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsDeleteActivatedContractSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public System.Nullable<bool> PermissionsDeleteTopics {
            get {
                return this.permissionsDeleteTopicsField;
            }
            set {
                this.permissionsDeleteTopicsField = value;
                this.RaisePropertyChanged("PermissionsDeleteTopics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsDeleteTopicsSpecified {
            get {
                return this.permissionsDeleteTopicsFieldSpecified;
            }
            set {
                this.permissionsDeleteTopicsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsDeleteTopicsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public System.Nullable<bool> PermissionsDistributeFromPersWksp {
            get {
                return this.permissionsDistributeFromPersWkspField;
            }
            set {
                this.permissionsDistributeFromPersWkspField = value;
                this.RaisePropertyChanged("PermissionsDistributeFromPersWksp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsDistributeFromPersWkspSpecified {
            get {
                return this.permissionsDistributeFromPersWkspFieldSpecified;
            }
            set {
                this.permissionsDistributeFromPersWkspFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsDistributeFromPersWkspSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public System.Nullable<bool> PermissionsEditActivatedOrders {
            get {
                return this.permissionsEditActivatedOrdersField;
            }
            set {
                this.permissionsEditActivatedOrdersField = value;
                this.RaisePropertyChanged("PermissionsEditActivatedOrders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditActivatedOrdersSpecified {
            get {
                return this.permissionsEditActivatedOrdersFieldSpecified;
            }
            set {
                this.permissionsEditActivatedOrdersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditActivatedOrdersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<bool> PermissionsEditBrandTemplates {
            get {
                return this.permissionsEditBrandTemplatesField;
            }
            set {
                this.permissionsEditBrandTemplatesField = value;
                this.RaisePropertyChanged("PermissionsEditBrandTemplates");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditBrandTemplatesSpecified {
            get {
                return this.permissionsEditBrandTemplatesFieldSpecified;
            }
            set {
                this.permissionsEditBrandTemplatesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditBrandTemplatesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.Nullable<bool> PermissionsEditCaseComments {
            get {
                return this.permissionsEditCaseCommentsField;
            }
            set {
                this.permissionsEditCaseCommentsField = value;
                this.RaisePropertyChanged("PermissionsEditCaseComments");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditCaseCommentsSpecified {
            get {
                return this.permissionsEditCaseCommentsFieldSpecified;
            }
            set {
                this.permissionsEditCaseCommentsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditCaseCommentsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public System.Nullable<bool> PermissionsEditEvent {
            get {
                return this.permissionsEditEventField;
            }
            set {
                this.permissionsEditEventField = value;
                this.RaisePropertyChanged("PermissionsEditEvent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditEventSpecified {
            get {
                return this.permissionsEditEventFieldSpecified;
            }
            set {
                this.permissionsEditEventFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditEventSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<bool> PermissionsEditHtmlTemplates {
            get {
                return this.permissionsEditHtmlTemplatesField;
            }
            set {
                this.permissionsEditHtmlTemplatesField = value;
                this.RaisePropertyChanged("PermissionsEditHtmlTemplates");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditHtmlTemplatesSpecified {
            get {
                return this.permissionsEditHtmlTemplatesFieldSpecified;
            }
            set {
                this.permissionsEditHtmlTemplatesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditHtmlTemplatesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public System.Nullable<bool> PermissionsEditKnowledge {
            get {
                return this.permissionsEditKnowledgeField;
            }
            set {
                this.permissionsEditKnowledgeField = value;
                this.RaisePropertyChanged("PermissionsEditKnowledge");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditKnowledgeSpecified {
            get {
                return this.permissionsEditKnowledgeFieldSpecified;
            }
            set {
                this.permissionsEditKnowledgeFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditKnowledgeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<bool> PermissionsEditMyDashboards {
            get {
                return this.permissionsEditMyDashboardsField;
            }
            set {
                this.permissionsEditMyDashboardsField = value;
                this.RaisePropertyChanged("PermissionsEditMyDashboards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditMyDashboardsSpecified {
            get {
                return this.permissionsEditMyDashboardsFieldSpecified;
            }
            set {
                this.permissionsEditMyDashboardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditMyDashboardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<bool> PermissionsEditMyReports {
            get {
                return this.permissionsEditMyReportsField;
            }
            set {
                this.permissionsEditMyReportsField = value;
                this.RaisePropertyChanged("PermissionsEditMyReports");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditMyReportsSpecified {
            get {
                return this.permissionsEditMyReportsFieldSpecified;
            }
            set {
                this.permissionsEditMyReportsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditMyReportsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public System.Nullable<bool> PermissionsEditOppLineItemUnitPrice {
            get {
                return this.permissionsEditOppLineItemUnitPriceField;
            }
            set {
                this.permissionsEditOppLineItemUnitPriceField = value;
                this.RaisePropertyChanged("PermissionsEditOppLineItemUnitPrice");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditOppLineItemUnitPriceSpecified {
            get {
                return this.permissionsEditOppLineItemUnitPriceFieldSpecified;
            }
            set {
                this.permissionsEditOppLineItemUnitPriceFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditOppLineItemUnitPriceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public System.Nullable<bool> PermissionsEditPublicDocuments {
            get {
                return this.permissionsEditPublicDocumentsField;
            }
            set {
                this.permissionsEditPublicDocumentsField = value;
                this.RaisePropertyChanged("PermissionsEditPublicDocuments");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditPublicDocumentsSpecified {
            get {
                return this.permissionsEditPublicDocumentsFieldSpecified;
            }
            set {
                this.permissionsEditPublicDocumentsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditPublicDocumentsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public System.Nullable<bool> PermissionsEditPublicTemplates {
            get {
                return this.permissionsEditPublicTemplatesField;
            }
            set {
                this.permissionsEditPublicTemplatesField = value;
                this.RaisePropertyChanged("PermissionsEditPublicTemplates");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditPublicTemplatesSpecified {
            get {
                return this.permissionsEditPublicTemplatesFieldSpecified;
            }
            set {
                this.permissionsEditPublicTemplatesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditPublicTemplatesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<bool> PermissionsEditReadonlyFields {
            get {
                return this.permissionsEditReadonlyFieldsField;
            }
            set {
                this.permissionsEditReadonlyFieldsField = value;
                this.RaisePropertyChanged("PermissionsEditReadonlyFields");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditReadonlyFieldsSpecified {
            get {
                return this.permissionsEditReadonlyFieldsFieldSpecified;
            }
            set {
                this.permissionsEditReadonlyFieldsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditReadonlyFieldsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public System.Nullable<bool> PermissionsEditTask {
            get {
                return this.permissionsEditTaskField;
            }
            set {
                this.permissionsEditTaskField = value;
                this.RaisePropertyChanged("PermissionsEditTask");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditTaskSpecified {
            get {
                return this.permissionsEditTaskFieldSpecified;
            }
            set {
                this.permissionsEditTaskFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditTaskSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public System.Nullable<bool> PermissionsEditTopics {
            get {
                return this.permissionsEditTopicsField;
            }
            set {
                this.permissionsEditTopicsField = value;
                this.RaisePropertyChanged("PermissionsEditTopics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEditTopicsSpecified {
            get {
                return this.permissionsEditTopicsFieldSpecified;
            }
            set {
                this.permissionsEditTopicsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEditTopicsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<bool> PermissionsEmailAdministration {
            get {
                return this.permissionsEmailAdministrationField;
            }
            set {
                this.permissionsEmailAdministrationField = value;
                this.RaisePropertyChanged("PermissionsEmailAdministration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEmailAdministrationSpecified {
            get {
                return this.permissionsEmailAdministrationFieldSpecified;
            }
            set {
                this.permissionsEmailAdministrationFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEmailAdministrationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<bool> PermissionsEmailMass {
            get {
                return this.permissionsEmailMassField;
            }
            set {
                this.permissionsEmailMassField = value;
                this.RaisePropertyChanged("PermissionsEmailMass");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEmailMassSpecified {
            get {
                return this.permissionsEmailMassFieldSpecified;
            }
            set {
                this.permissionsEmailMassFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEmailMassSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<bool> PermissionsEmailSingle {
            get {
                return this.permissionsEmailSingleField;
            }
            set {
                this.permissionsEmailSingleField = value;
                this.RaisePropertyChanged("PermissionsEmailSingle");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEmailSingleSpecified {
            get {
                return this.permissionsEmailSingleFieldSpecified;
            }
            set {
                this.permissionsEmailSingleFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEmailSingleSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public System.Nullable<bool> PermissionsEmailTemplateManagement {
            get {
                return this.permissionsEmailTemplateManagementField;
            }
            set {
                this.permissionsEmailTemplateManagementField = value;
                this.RaisePropertyChanged("PermissionsEmailTemplateManagement");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEmailTemplateManagementSpecified {
            get {
                return this.permissionsEmailTemplateManagementFieldSpecified;
            }
            set {
                this.permissionsEmailTemplateManagementFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEmailTemplateManagementSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<bool> PermissionsEnableNotifications {
            get {
                return this.permissionsEnableNotificationsField;
            }
            set {
                this.permissionsEnableNotificationsField = value;
                this.RaisePropertyChanged("PermissionsEnableNotifications");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsEnableNotificationsSpecified {
            get {
                return this.permissionsEnableNotificationsFieldSpecified;
            }
            set {
                this.permissionsEnableNotificationsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsEnableNotificationsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<bool> PermissionsExportReport {
            get {
                return this.permissionsExportReportField;
            }
            set {
                this.permissionsExportReportField = value;
                this.RaisePropertyChanged("PermissionsExportReport");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsExportReportSpecified {
            get {
                return this.permissionsExportReportFieldSpecified;
            }
            set {
                this.permissionsExportReportFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsExportReportSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public System.Nullable<bool> PermissionsFlowUFLRequired {
            get {
                return this.permissionsFlowUFLRequiredField;
            }
            set {
                this.permissionsFlowUFLRequiredField = value;
                this.RaisePropertyChanged("PermissionsFlowUFLRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsFlowUFLRequiredSpecified {
            get {
                return this.permissionsFlowUFLRequiredFieldSpecified;
            }
            set {
                this.permissionsFlowUFLRequiredFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsFlowUFLRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public System.Nullable<bool> PermissionsForceTwoFactor {
            get {
                return this.permissionsForceTwoFactorField;
            }
            set {
                this.permissionsForceTwoFactorField = value;
                this.RaisePropertyChanged("PermissionsForceTwoFactor");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsForceTwoFactorSpecified {
            get {
                return this.permissionsForceTwoFactorFieldSpecified;
            }
            set {
                this.permissionsForceTwoFactorFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsForceTwoFactorSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public System.Nullable<bool> PermissionsGovernNetworks {
            get {
                return this.permissionsGovernNetworksField;
            }
            set {
                this.permissionsGovernNetworksField = value;
                this.RaisePropertyChanged("PermissionsGovernNetworks");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsGovernNetworksSpecified {
            get {
                return this.permissionsGovernNetworksFieldSpecified;
            }
            set {
                this.permissionsGovernNetworksFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsGovernNetworksSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public System.Nullable<bool> PermissionsIdentityConnect {
            get {
                return this.permissionsIdentityConnectField;
            }
            set {
                this.permissionsIdentityConnectField = value;
                this.RaisePropertyChanged("PermissionsIdentityConnect");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsIdentityConnectSpecified {
            get {
                return this.permissionsIdentityConnectFieldSpecified;
            }
            set {
                this.permissionsIdentityConnectFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsIdentityConnectSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public System.Nullable<bool> PermissionsIdentityEnabled {
            get {
                return this.permissionsIdentityEnabledField;
            }
            set {
                this.permissionsIdentityEnabledField = value;
                this.RaisePropertyChanged("PermissionsIdentityEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsIdentityEnabledSpecified {
            get {
                return this.permissionsIdentityEnabledFieldSpecified;
            }
            set {
                this.permissionsIdentityEnabledFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsIdentityEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public System.Nullable<bool> PermissionsImportLeads {
            get {
                return this.permissionsImportLeadsField;
            }
            set {
                this.permissionsImportLeadsField = value;
                this.RaisePropertyChanged("PermissionsImportLeads");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsImportLeadsSpecified {
            get {
                return this.permissionsImportLeadsFieldSpecified;
            }
            set {
                this.permissionsImportLeadsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsImportLeadsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public System.Nullable<bool> PermissionsImportPersonal {
            get {
                return this.permissionsImportPersonalField;
            }
            set {
                this.permissionsImportPersonalField = value;
                this.RaisePropertyChanged("PermissionsImportPersonal");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsImportPersonalSpecified {
            get {
                return this.permissionsImportPersonalFieldSpecified;
            }
            set {
                this.permissionsImportPersonalFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsImportPersonalSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public System.Nullable<bool> PermissionsInstallPackaging {
            get {
                return this.permissionsInstallPackagingField;
            }
            set {
                this.permissionsInstallPackagingField = value;
                this.RaisePropertyChanged("PermissionsInstallPackaging");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsInstallPackagingSpecified {
            get {
                return this.permissionsInstallPackagingFieldSpecified;
            }
            set {
                this.permissionsInstallPackagingFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsInstallPackagingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<bool> PermissionsLightningExperienceUser {
            get {
                return this.permissionsLightningExperienceUserField;
            }
            set {
                this.permissionsLightningExperienceUserField = value;
                this.RaisePropertyChanged("PermissionsLightningExperienceUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsLightningExperienceUserSpecified {
            get {
                return this.permissionsLightningExperienceUserFieldSpecified;
            }
            set {
                this.permissionsLightningExperienceUserFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsLightningExperienceUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public System.Nullable<bool> PermissionsManageAnalyticSnapshots {
            get {
                return this.permissionsManageAnalyticSnapshotsField;
            }
            set {
                this.permissionsManageAnalyticSnapshotsField = value;
                this.RaisePropertyChanged("PermissionsManageAnalyticSnapshots");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageAnalyticSnapshotsSpecified {
            get {
                return this.permissionsManageAnalyticSnapshotsFieldSpecified;
            }
            set {
                this.permissionsManageAnalyticSnapshotsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageAnalyticSnapshotsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public System.Nullable<bool> PermissionsManageAuthProviders {
            get {
                return this.permissionsManageAuthProvidersField;
            }
            set {
                this.permissionsManageAuthProvidersField = value;
                this.RaisePropertyChanged("PermissionsManageAuthProviders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageAuthProvidersSpecified {
            get {
                return this.permissionsManageAuthProvidersFieldSpecified;
            }
            set {
                this.permissionsManageAuthProvidersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageAuthProvidersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=83)]
        public System.Nullable<bool> PermissionsManageBusinessHourHolidays {
            get {
                return this.permissionsManageBusinessHourHolidaysField;
            }
            set {
                this.permissionsManageBusinessHourHolidaysField = value;
                this.RaisePropertyChanged("PermissionsManageBusinessHourHolidays");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageBusinessHourHolidaysSpecified {
            get {
                return this.permissionsManageBusinessHourHolidaysFieldSpecified;
            }
            set {
                this.permissionsManageBusinessHourHolidaysFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageBusinessHourHolidaysSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public System.Nullable<bool> PermissionsManageCallCenters {
            get {
                return this.permissionsManageCallCentersField;
            }
            set {
                this.permissionsManageCallCentersField = value;
                this.RaisePropertyChanged("PermissionsManageCallCenters");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageCallCentersSpecified {
            get {
                return this.permissionsManageCallCentersFieldSpecified;
            }
            set {
                this.permissionsManageCallCentersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageCallCentersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public System.Nullable<bool> PermissionsManageCases {
            get {
                return this.permissionsManageCasesField;
            }
            set {
                this.permissionsManageCasesField = value;
                this.RaisePropertyChanged("PermissionsManageCases");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageCasesSpecified {
            get {
                return this.permissionsManageCasesFieldSpecified;
            }
            set {
                this.permissionsManageCasesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageCasesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public System.Nullable<bool> PermissionsManageCategories {
            get {
                return this.permissionsManageCategoriesField;
            }
            set {
                this.permissionsManageCategoriesField = value;
                this.RaisePropertyChanged("PermissionsManageCategories");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageCategoriesSpecified {
            get {
                return this.permissionsManageCategoriesFieldSpecified;
            }
            set {
                this.permissionsManageCategoriesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageCategoriesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public System.Nullable<bool> PermissionsManageChatterMessages {
            get {
                return this.permissionsManageChatterMessagesField;
            }
            set {
                this.permissionsManageChatterMessagesField = value;
                this.RaisePropertyChanged("PermissionsManageChatterMessages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageChatterMessagesSpecified {
            get {
                return this.permissionsManageChatterMessagesFieldSpecified;
            }
            set {
                this.permissionsManageChatterMessagesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageChatterMessagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public System.Nullable<bool> PermissionsManageContentPermissions {
            get {
                return this.permissionsManageContentPermissionsField;
            }
            set {
                this.permissionsManageContentPermissionsField = value;
                this.RaisePropertyChanged("PermissionsManageContentPermissions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageContentPermissionsSpecified {
            get {
                return this.permissionsManageContentPermissionsFieldSpecified;
            }
            set {
                this.permissionsManageContentPermissionsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageContentPermissionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public System.Nullable<bool> PermissionsManageContentProperties {
            get {
                return this.permissionsManageContentPropertiesField;
            }
            set {
                this.permissionsManageContentPropertiesField = value;
                this.RaisePropertyChanged("PermissionsManageContentProperties");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageContentPropertiesSpecified {
            get {
                return this.permissionsManageContentPropertiesFieldSpecified;
            }
            set {
                this.permissionsManageContentPropertiesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageContentPropertiesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        public System.Nullable<bool> PermissionsManageContentTypes {
            get {
                return this.permissionsManageContentTypesField;
            }
            set {
                this.permissionsManageContentTypesField = value;
                this.RaisePropertyChanged("PermissionsManageContentTypes");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageContentTypesSpecified {
            get {
                return this.permissionsManageContentTypesFieldSpecified;
            }
            set {
                this.permissionsManageContentTypesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageContentTypesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
        public System.Nullable<bool> PermissionsManageCustomPermissions {
            get {
                return this.permissionsManageCustomPermissionsField;
            }
            set {
                this.permissionsManageCustomPermissionsField = value;
                this.RaisePropertyChanged("PermissionsManageCustomPermissions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageCustomPermissionsSpecified {
            get {
                return this.permissionsManageCustomPermissionsFieldSpecified;
            }
            set {
                this.permissionsManageCustomPermissionsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageCustomPermissionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public System.Nullable<bool> PermissionsManageCustomReportTypes {
            get {
                return this.permissionsManageCustomReportTypesField;
            }
            set {
                this.permissionsManageCustomReportTypesField = value;
                this.RaisePropertyChanged("PermissionsManageCustomReportTypes");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageCustomReportTypesSpecified {
            get {
                return this.permissionsManageCustomReportTypesFieldSpecified;
            }
            set {
                this.permissionsManageCustomReportTypesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageCustomReportTypesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public System.Nullable<bool> PermissionsManageDashbdsInPubFolders {
            get {
                return this.permissionsManageDashbdsInPubFoldersField;
            }
            set {
                this.permissionsManageDashbdsInPubFoldersField = value;
                this.RaisePropertyChanged("PermissionsManageDashbdsInPubFolders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageDashbdsInPubFoldersSpecified {
            get {
                return this.permissionsManageDashbdsInPubFoldersFieldSpecified;
            }
            set {
                this.permissionsManageDashbdsInPubFoldersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageDashbdsInPubFoldersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public System.Nullable<bool> PermissionsManageDataCategories {
            get {
                return this.permissionsManageDataCategoriesField;
            }
            set {
                this.permissionsManageDataCategoriesField = value;
                this.RaisePropertyChanged("PermissionsManageDataCategories");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageDataCategoriesSpecified {
            get {
                return this.permissionsManageDataCategoriesFieldSpecified;
            }
            set {
                this.permissionsManageDataCategoriesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageDataCategoriesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public System.Nullable<bool> PermissionsManageDataIntegrations {
            get {
                return this.permissionsManageDataIntegrationsField;
            }
            set {
                this.permissionsManageDataIntegrationsField = value;
                this.RaisePropertyChanged("PermissionsManageDataIntegrations");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageDataIntegrationsSpecified {
            get {
                return this.permissionsManageDataIntegrationsFieldSpecified;
            }
            set {
                this.permissionsManageDataIntegrationsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageDataIntegrationsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=96)]
        public System.Nullable<bool> PermissionsManageDynamicDashboards {
            get {
                return this.permissionsManageDynamicDashboardsField;
            }
            set {
                this.permissionsManageDynamicDashboardsField = value;
                this.RaisePropertyChanged("PermissionsManageDynamicDashboards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageDynamicDashboardsSpecified {
            get {
                return this.permissionsManageDynamicDashboardsFieldSpecified;
            }
            set {
                this.permissionsManageDynamicDashboardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageDynamicDashboardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
        public System.Nullable<bool> PermissionsManageEmailClientConfig {
            get {
                return this.permissionsManageEmailClientConfigField;
            }
            set {
                this.permissionsManageEmailClientConfigField = value;
                this.RaisePropertyChanged("PermissionsManageEmailClientConfig");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageEmailClientConfigSpecified {
            get {
                return this.permissionsManageEmailClientConfigFieldSpecified;
            }
            set {
                this.permissionsManageEmailClientConfigFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageEmailClientConfigSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        public System.Nullable<bool> PermissionsManageEncryptionKeys {
            get {
                return this.permissionsManageEncryptionKeysField;
            }
            set {
                this.permissionsManageEncryptionKeysField = value;
                this.RaisePropertyChanged("PermissionsManageEncryptionKeys");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageEncryptionKeysSpecified {
            get {
                return this.permissionsManageEncryptionKeysFieldSpecified;
            }
            set {
                this.permissionsManageEncryptionKeysFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageEncryptionKeysSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public System.Nullable<bool> PermissionsManageExchangeConfig {
            get {
                return this.permissionsManageExchangeConfigField;
            }
            set {
                this.permissionsManageExchangeConfigField = value;
                this.RaisePropertyChanged("PermissionsManageExchangeConfig");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageExchangeConfigSpecified {
            get {
                return this.permissionsManageExchangeConfigFieldSpecified;
            }
            set {
                this.permissionsManageExchangeConfigFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageExchangeConfigSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        public System.Nullable<bool> PermissionsManageInteraction {
            get {
                return this.permissionsManageInteractionField;
            }
            set {
                this.permissionsManageInteractionField = value;
                this.RaisePropertyChanged("PermissionsManageInteraction");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageInteractionSpecified {
            get {
                return this.permissionsManageInteractionFieldSpecified;
            }
            set {
                this.permissionsManageInteractionFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageInteractionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=101)]
        public System.Nullable<bool> PermissionsManageInternalUsers {
            get {
                return this.permissionsManageInternalUsersField;
            }
            set {
                this.permissionsManageInternalUsersField = value;
                this.RaisePropertyChanged("PermissionsManageInternalUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageInternalUsersSpecified {
            get {
                return this.permissionsManageInternalUsersFieldSpecified;
            }
            set {
                this.permissionsManageInternalUsersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageInternalUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=102)]
        public System.Nullable<bool> PermissionsManageIpAddresses {
            get {
                return this.permissionsManageIpAddressesField;
            }
            set {
                this.permissionsManageIpAddressesField = value;
                this.RaisePropertyChanged("PermissionsManageIpAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageIpAddressesSpecified {
            get {
                return this.permissionsManageIpAddressesFieldSpecified;
            }
            set {
                this.permissionsManageIpAddressesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageIpAddressesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=103)]
        public System.Nullable<bool> PermissionsManageKnowledge {
            get {
                return this.permissionsManageKnowledgeField;
            }
            set {
                this.permissionsManageKnowledgeField = value;
                this.RaisePropertyChanged("PermissionsManageKnowledge");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageKnowledgeSpecified {
            get {
                return this.permissionsManageKnowledgeFieldSpecified;
            }
            set {
                this.permissionsManageKnowledgeFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageKnowledgeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=104)]
        public System.Nullable<bool> PermissionsManageKnowledgeImportExport {
            get {
                return this.permissionsManageKnowledgeImportExportField;
            }
            set {
                this.permissionsManageKnowledgeImportExportField = value;
                this.RaisePropertyChanged("PermissionsManageKnowledgeImportExport");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageKnowledgeImportExportSpecified {
            get {
                return this.permissionsManageKnowledgeImportExportFieldSpecified;
            }
            set {
                this.permissionsManageKnowledgeImportExportFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageKnowledgeImportExportSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
        public System.Nullable<bool> PermissionsManageLeads {
            get {
                return this.permissionsManageLeadsField;
            }
            set {
                this.permissionsManageLeadsField = value;
                this.RaisePropertyChanged("PermissionsManageLeads");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageLeadsSpecified {
            get {
                return this.permissionsManageLeadsFieldSpecified;
            }
            set {
                this.permissionsManageLeadsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageLeadsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=106)]
        public System.Nullable<bool> PermissionsManageLoginAccessPolicies {
            get {
                return this.permissionsManageLoginAccessPoliciesField;
            }
            set {
                this.permissionsManageLoginAccessPoliciesField = value;
                this.RaisePropertyChanged("PermissionsManageLoginAccessPolicies");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageLoginAccessPoliciesSpecified {
            get {
                return this.permissionsManageLoginAccessPoliciesFieldSpecified;
            }
            set {
                this.permissionsManageLoginAccessPoliciesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageLoginAccessPoliciesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=107)]
        public System.Nullable<bool> PermissionsManageMobile {
            get {
                return this.permissionsManageMobileField;
            }
            set {
                this.permissionsManageMobileField = value;
                this.RaisePropertyChanged("PermissionsManageMobile");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageMobileSpecified {
            get {
                return this.permissionsManageMobileFieldSpecified;
            }
            set {
                this.permissionsManageMobileFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageMobileSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=108)]
        public System.Nullable<bool> PermissionsManageNetworks {
            get {
                return this.permissionsManageNetworksField;
            }
            set {
                this.permissionsManageNetworksField = value;
                this.RaisePropertyChanged("PermissionsManageNetworks");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageNetworksSpecified {
            get {
                return this.permissionsManageNetworksFieldSpecified;
            }
            set {
                this.permissionsManageNetworksFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageNetworksSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=109)]
        public System.Nullable<bool> PermissionsManagePasswordPolicies {
            get {
                return this.permissionsManagePasswordPoliciesField;
            }
            set {
                this.permissionsManagePasswordPoliciesField = value;
                this.RaisePropertyChanged("PermissionsManagePasswordPolicies");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManagePasswordPoliciesSpecified {
            get {
                return this.permissionsManagePasswordPoliciesFieldSpecified;
            }
            set {
                this.permissionsManagePasswordPoliciesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManagePasswordPoliciesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=110)]
        public System.Nullable<bool> PermissionsManageProfilesPermissionsets {
            get {
                return this.permissionsManageProfilesPermissionsetsField;
            }
            set {
                this.permissionsManageProfilesPermissionsetsField = value;
                this.RaisePropertyChanged("PermissionsManageProfilesPermissionsets");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageProfilesPermissionsetsSpecified {
            get {
                return this.permissionsManageProfilesPermissionsetsFieldSpecified;
            }
            set {
                this.permissionsManageProfilesPermissionsetsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageProfilesPermissionsetsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=111)]
        public System.Nullable<bool> PermissionsManageRemoteAccess {
            get {
                return this.permissionsManageRemoteAccessField;
            }
            set {
                this.permissionsManageRemoteAccessField = value;
                this.RaisePropertyChanged("PermissionsManageRemoteAccess");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageRemoteAccessSpecified {
            get {
                return this.permissionsManageRemoteAccessFieldSpecified;
            }
            set {
                this.permissionsManageRemoteAccessFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageRemoteAccessSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=112)]
        public System.Nullable<bool> PermissionsManageReportsInPubFolders {
            get {
                return this.permissionsManageReportsInPubFoldersField;
            }
            set {
                this.permissionsManageReportsInPubFoldersField = value;
                this.RaisePropertyChanged("PermissionsManageReportsInPubFolders");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageReportsInPubFoldersSpecified {
            get {
                return this.permissionsManageReportsInPubFoldersFieldSpecified;
            }
            set {
                this.permissionsManageReportsInPubFoldersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageReportsInPubFoldersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=113)]
        public System.Nullable<bool> PermissionsManageRoles {
            get {
                return this.permissionsManageRolesField;
            }
            set {
                this.permissionsManageRolesField = value;
                this.RaisePropertyChanged("PermissionsManageRoles");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageRolesSpecified {
            get {
                return this.permissionsManageRolesFieldSpecified;
            }
            set {
                this.permissionsManageRolesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageRolesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=114)]
        public System.Nullable<bool> PermissionsManageSearchPromotionRules {
            get {
                return this.permissionsManageSearchPromotionRulesField;
            }
            set {
                this.permissionsManageSearchPromotionRulesField = value;
                this.RaisePropertyChanged("PermissionsManageSearchPromotionRules");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageSearchPromotionRulesSpecified {
            get {
                return this.permissionsManageSearchPromotionRulesFieldSpecified;
            }
            set {
                this.permissionsManageSearchPromotionRulesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageSearchPromotionRulesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=115)]
        public System.Nullable<bool> PermissionsManageSharing {
            get {
                return this.permissionsManageSharingField;
            }
            set {
                this.permissionsManageSharingField = value;
                this.RaisePropertyChanged("PermissionsManageSharing");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageSharingSpecified {
            get {
                return this.permissionsManageSharingFieldSpecified;
            }
            set {
                this.permissionsManageSharingFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageSharingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=116)]
        public System.Nullable<bool> PermissionsManageSolutions {
            get {
                return this.permissionsManageSolutionsField;
            }
            set {
                this.permissionsManageSolutionsField = value;
                this.RaisePropertyChanged("PermissionsManageSolutions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageSolutionsSpecified {
            get {
                return this.permissionsManageSolutionsFieldSpecified;
            }
            set {
                this.permissionsManageSolutionsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageSolutionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=117)]
        public System.Nullable<bool> PermissionsManageSynonyms {
            get {
                return this.permissionsManageSynonymsField;
            }
            set {
                this.permissionsManageSynonymsField = value;
                this.RaisePropertyChanged("PermissionsManageSynonyms");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageSynonymsSpecified {
            get {
                return this.permissionsManageSynonymsFieldSpecified;
            }
            set {
                this.permissionsManageSynonymsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageSynonymsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=118)]
        public System.Nullable<bool> PermissionsManageTwoFactor {
            get {
                return this.permissionsManageTwoFactorField;
            }
            set {
                this.permissionsManageTwoFactorField = value;
                this.RaisePropertyChanged("PermissionsManageTwoFactor");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageTwoFactorSpecified {
            get {
                return this.permissionsManageTwoFactorFieldSpecified;
            }
            set {
                this.permissionsManageTwoFactorFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageTwoFactorSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=119)]
        public System.Nullable<bool> PermissionsManageUnlistedGroups {
            get {
                return this.permissionsManageUnlistedGroupsField;
            }
            set {
                this.permissionsManageUnlistedGroupsField = value;
                this.RaisePropertyChanged("PermissionsManageUnlistedGroups");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageUnlistedGroupsSpecified {
            get {
                return this.permissionsManageUnlistedGroupsFieldSpecified;
            }
            set {
                this.permissionsManageUnlistedGroupsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageUnlistedGroupsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=120)]
        public System.Nullable<bool> PermissionsManageUsers {
            get {
                return this.permissionsManageUsersField;
            }
            set {
                this.permissionsManageUsersField = value;
                this.RaisePropertyChanged("PermissionsManageUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsManageUsersSpecified {
            get {
                return this.permissionsManageUsersFieldSpecified;
            }
            set {
                this.permissionsManageUsersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsManageUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=121)]
        public System.Nullable<bool> PermissionsMassInlineEdit {
            get {
                return this.permissionsMassInlineEditField;
            }
            set {
                this.permissionsMassInlineEditField = value;
                this.RaisePropertyChanged("PermissionsMassInlineEdit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsMassInlineEditSpecified {
            get {
                return this.permissionsMassInlineEditFieldSpecified;
            }
            set {
                this.permissionsMassInlineEditFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsMassInlineEditSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=122)]
        public System.Nullable<bool> PermissionsMergeTopics {
            get {
                return this.permissionsMergeTopicsField;
            }
            set {
                this.permissionsMergeTopicsField = value;
                this.RaisePropertyChanged("PermissionsMergeTopics");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsMergeTopicsSpecified {
            get {
                return this.permissionsMergeTopicsFieldSpecified;
            }
            set {
                this.permissionsMergeTopicsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsMergeTopicsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=123)]
        public System.Nullable<bool> PermissionsModerateChatter {
            get {
                return this.permissionsModerateChatterField;
            }
            set {
                this.permissionsModerateChatterField = value;
                this.RaisePropertyChanged("PermissionsModerateChatter");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsModerateChatterSpecified {
            get {
                return this.permissionsModerateChatterFieldSpecified;
            }
            set {
                this.permissionsModerateChatterFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsModerateChatterSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=124)]
        public System.Nullable<bool> PermissionsModifyAllData {
            get {
                return this.permissionsModifyAllDataField;
            }
            set {
                this.permissionsModifyAllDataField = value;
                this.RaisePropertyChanged("PermissionsModifyAllData");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsModifyAllDataSpecified {
            get {
                return this.permissionsModifyAllDataFieldSpecified;
            }
            set {
                this.permissionsModifyAllDataFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsModifyAllDataSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=125)]
        public System.Nullable<bool> PermissionsModifySecureAgents {
            get {
                return this.permissionsModifySecureAgentsField;
            }
            set {
                this.permissionsModifySecureAgentsField = value;
                this.RaisePropertyChanged("PermissionsModifySecureAgents");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsModifySecureAgentsSpecified {
            get {
                return this.permissionsModifySecureAgentsFieldSpecified;
            }
            set {
                this.permissionsModifySecureAgentsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsModifySecureAgentsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=126)]
        public System.Nullable<bool> PermissionsNewReportBuilder {
            get {
                return this.permissionsNewReportBuilderField;
            }
            set {
                this.permissionsNewReportBuilderField = value;
                this.RaisePropertyChanged("PermissionsNewReportBuilder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsNewReportBuilderSpecified {
            get {
                return this.permissionsNewReportBuilderFieldSpecified;
            }
            set {
                this.permissionsNewReportBuilderFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsNewReportBuilderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=127)]
        public System.Nullable<bool> PermissionsPasswordNeverExpires {
            get {
                return this.permissionsPasswordNeverExpiresField;
            }
            set {
                this.permissionsPasswordNeverExpiresField = value;
                this.RaisePropertyChanged("PermissionsPasswordNeverExpires");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsPasswordNeverExpiresSpecified {
            get {
                return this.permissionsPasswordNeverExpiresFieldSpecified;
            }
            set {
                this.permissionsPasswordNeverExpiresFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsPasswordNeverExpiresSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=128)]
        public System.Nullable<bool> PermissionsPublishPackaging {
            get {
                return this.permissionsPublishPackagingField;
            }
            set {
                this.permissionsPublishPackagingField = value;
                this.RaisePropertyChanged("PermissionsPublishPackaging");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsPublishPackagingSpecified {
            get {
                return this.permissionsPublishPackagingFieldSpecified;
            }
            set {
                this.permissionsPublishPackagingFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsPublishPackagingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=129)]
        public System.Nullable<bool> PermissionsResetPasswords {
            get {
                return this.permissionsResetPasswordsField;
            }
            set {
                this.permissionsResetPasswordsField = value;
                this.RaisePropertyChanged("PermissionsResetPasswords");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsResetPasswordsSpecified {
            get {
                return this.permissionsResetPasswordsFieldSpecified;
            }
            set {
                this.permissionsResetPasswordsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsResetPasswordsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=130)]
        public System.Nullable<bool> PermissionsRunFlow {
            get {
                return this.permissionsRunFlowField;
            }
            set {
                this.permissionsRunFlowField = value;
                this.RaisePropertyChanged("PermissionsRunFlow");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsRunFlowSpecified {
            get {
                return this.permissionsRunFlowFieldSpecified;
            }
            set {
                this.permissionsRunFlowFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsRunFlowSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=131)]
        public System.Nullable<bool> PermissionsRunReports {
            get {
                return this.permissionsRunReportsField;
            }
            set {
                this.permissionsRunReportsField = value;
                this.RaisePropertyChanged("PermissionsRunReports");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsRunReportsSpecified {
            get {
                return this.permissionsRunReportsFieldSpecified;
            }
            set {
                this.permissionsRunReportsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsRunReportsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=132)]
        public System.Nullable<bool> PermissionsSalesConsole {
            get {
                return this.permissionsSalesConsoleField;
            }
            set {
                this.permissionsSalesConsoleField = value;
                this.RaisePropertyChanged("PermissionsSalesConsole");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsSalesConsoleSpecified {
            get {
                return this.permissionsSalesConsoleFieldSpecified;
            }
            set {
                this.permissionsSalesConsoleFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsSalesConsoleSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=133)]
        public System.Nullable<bool> PermissionsScheduleReports {
            get {
                return this.permissionsScheduleReportsField;
            }
            set {
                this.permissionsScheduleReportsField = value;
                this.RaisePropertyChanged("PermissionsScheduleReports");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsScheduleReportsSpecified {
            get {
                return this.permissionsScheduleReportsFieldSpecified;
            }
            set {
                this.permissionsScheduleReportsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsScheduleReportsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=134)]
        public System.Nullable<bool> PermissionsSelectFilesFromSalesforce {
            get {
                return this.permissionsSelectFilesFromSalesforceField;
            }
            set {
                this.permissionsSelectFilesFromSalesforceField = value;
                this.RaisePropertyChanged("PermissionsSelectFilesFromSalesforce");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsSelectFilesFromSalesforceSpecified {
            get {
                return this.permissionsSelectFilesFromSalesforceFieldSpecified;
            }
            set {
                this.permissionsSelectFilesFromSalesforceFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsSelectFilesFromSalesforceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=135)]
        public System.Nullable<bool> PermissionsSendSitRequests {
            get {
                return this.permissionsSendSitRequestsField;
            }
            set {
                this.permissionsSendSitRequestsField = value;
                this.RaisePropertyChanged("PermissionsSendSitRequests");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsSendSitRequestsSpecified {
            get {
                return this.permissionsSendSitRequestsFieldSpecified;
            }
            set {
                this.permissionsSendSitRequestsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsSendSitRequestsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=136)]
        public System.Nullable<bool> PermissionsShareInternalArticles {
            get {
                return this.permissionsShareInternalArticlesField;
            }
            set {
                this.permissionsShareInternalArticlesField = value;
                this.RaisePropertyChanged("PermissionsShareInternalArticles");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsShareInternalArticlesSpecified {
            get {
                return this.permissionsShareInternalArticlesFieldSpecified;
            }
            set {
                this.permissionsShareInternalArticlesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsShareInternalArticlesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=137)]
        public System.Nullable<bool> PermissionsSolutionImport {
            get {
                return this.permissionsSolutionImportField;
            }
            set {
                this.permissionsSolutionImportField = value;
                this.RaisePropertyChanged("PermissionsSolutionImport");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsSolutionImportSpecified {
            get {
                return this.permissionsSolutionImportFieldSpecified;
            }
            set {
                this.permissionsSolutionImportFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsSolutionImportSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=138)]
        public System.Nullable<bool> PermissionsSubmitMacrosAllowed {
            get {
                return this.permissionsSubmitMacrosAllowedField;
            }
            set {
                this.permissionsSubmitMacrosAllowedField = value;
                this.RaisePropertyChanged("PermissionsSubmitMacrosAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsSubmitMacrosAllowedSpecified {
            get {
                return this.permissionsSubmitMacrosAllowedFieldSpecified;
            }
            set {
                this.permissionsSubmitMacrosAllowedFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsSubmitMacrosAllowedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=139)]
        public System.Nullable<bool> PermissionsTransferAnyCase {
            get {
                return this.permissionsTransferAnyCaseField;
            }
            set {
                this.permissionsTransferAnyCaseField = value;
                this.RaisePropertyChanged("PermissionsTransferAnyCase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsTransferAnyCaseSpecified {
            get {
                return this.permissionsTransferAnyCaseFieldSpecified;
            }
            set {
                this.permissionsTransferAnyCaseFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsTransferAnyCaseSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=140)]
        public System.Nullable<bool> PermissionsTransferAnyEntity {
            get {
                return this.permissionsTransferAnyEntityField;
            }
            set {
                this.permissionsTransferAnyEntityField = value;
                this.RaisePropertyChanged("PermissionsTransferAnyEntity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsTransferAnyEntitySpecified {
            get {
                return this.permissionsTransferAnyEntityFieldSpecified;
            }
            set {
                this.permissionsTransferAnyEntityFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsTransferAnyEntitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=141)]
        public System.Nullable<bool> PermissionsTransferAnyLead {
            get {
                return this.permissionsTransferAnyLeadField;
            }
            set {
                this.permissionsTransferAnyLeadField = value;
                this.RaisePropertyChanged("PermissionsTransferAnyLead");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsTransferAnyLeadSpecified {
            get {
                return this.permissionsTransferAnyLeadFieldSpecified;
            }
            set {
                this.permissionsTransferAnyLeadFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsTransferAnyLeadSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=142)]
        public System.Nullable<bool> PermissionsTwoFactorApi {
            get {
                return this.permissionsTwoFactorApiField;
            }
            set {
                this.permissionsTwoFactorApiField = value;
                this.RaisePropertyChanged("PermissionsTwoFactorApi");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsTwoFactorApiSpecified {
            get {
                return this.permissionsTwoFactorApiFieldSpecified;
            }
            set {
                this.permissionsTwoFactorApiFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsTwoFactorApiSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=143)]
        public System.Nullable<bool> PermissionsUseTeamReassignWizards {
            get {
                return this.permissionsUseTeamReassignWizardsField;
            }
            set {
                this.permissionsUseTeamReassignWizardsField = value;
                this.RaisePropertyChanged("PermissionsUseTeamReassignWizards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsUseTeamReassignWizardsSpecified {
            get {
                return this.permissionsUseTeamReassignWizardsFieldSpecified;
            }
            set {
                this.permissionsUseTeamReassignWizardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsUseTeamReassignWizardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=144)]
        public System.Nullable<bool> PermissionsViewAllData {
            get {
                return this.permissionsViewAllDataField;
            }
            set {
                this.permissionsViewAllDataField = value;
                this.RaisePropertyChanged("PermissionsViewAllData");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewAllDataSpecified {
            get {
                return this.permissionsViewAllDataFieldSpecified;
            }
            set {
                this.permissionsViewAllDataFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewAllDataSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=145)]
        public System.Nullable<bool> PermissionsViewAllUsers {
            get {
                return this.permissionsViewAllUsersField;
            }
            set {
                this.permissionsViewAllUsersField = value;
                this.RaisePropertyChanged("PermissionsViewAllUsers");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewAllUsersSpecified {
            get {
                return this.permissionsViewAllUsersFieldSpecified;
            }
            set {
                this.permissionsViewAllUsersFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewAllUsersSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=146)]
        public System.Nullable<bool> PermissionsViewContent {
            get {
                return this.permissionsViewContentField;
            }
            set {
                this.permissionsViewContentField = value;
                this.RaisePropertyChanged("PermissionsViewContent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewContentSpecified {
            get {
                return this.permissionsViewContentFieldSpecified;
            }
            set {
                this.permissionsViewContentFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewContentSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=147)]
        public System.Nullable<bool> PermissionsViewDataCategories {
            get {
                return this.permissionsViewDataCategoriesField;
            }
            set {
                this.permissionsViewDataCategoriesField = value;
                this.RaisePropertyChanged("PermissionsViewDataCategories");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewDataCategoriesSpecified {
            get {
                return this.permissionsViewDataCategoriesFieldSpecified;
            }
            set {
                this.permissionsViewDataCategoriesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewDataCategoriesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=148)]
        public System.Nullable<bool> PermissionsViewEncryptedData {
            get {
                return this.permissionsViewEncryptedDataField;
            }
            set {
                this.permissionsViewEncryptedDataField = value;
                this.RaisePropertyChanged("PermissionsViewEncryptedData");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewEncryptedDataSpecified {
            get {
                return this.permissionsViewEncryptedDataFieldSpecified;
            }
            set {
                this.permissionsViewEncryptedDataFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewEncryptedDataSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=149)]
        public System.Nullable<bool> PermissionsViewEventLogFiles {
            get {
                return this.permissionsViewEventLogFilesField;
            }
            set {
                this.permissionsViewEventLogFilesField = value;
                this.RaisePropertyChanged("PermissionsViewEventLogFiles");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewEventLogFilesSpecified {
            get {
                return this.permissionsViewEventLogFilesFieldSpecified;
            }
            set {
                this.permissionsViewEventLogFilesFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewEventLogFilesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=150)]
        public System.Nullable<bool> PermissionsViewHelpLink {
            get {
                return this.permissionsViewHelpLinkField;
            }
            set {
                this.permissionsViewHelpLinkField = value;
                this.RaisePropertyChanged("PermissionsViewHelpLink");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewHelpLinkSpecified {
            get {
                return this.permissionsViewHelpLinkFieldSpecified;
            }
            set {
                this.permissionsViewHelpLinkFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewHelpLinkSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=151)]
        public System.Nullable<bool> PermissionsViewMyTeamsDashboards {
            get {
                return this.permissionsViewMyTeamsDashboardsField;
            }
            set {
                this.permissionsViewMyTeamsDashboardsField = value;
                this.RaisePropertyChanged("PermissionsViewMyTeamsDashboards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewMyTeamsDashboardsSpecified {
            get {
                return this.permissionsViewMyTeamsDashboardsFieldSpecified;
            }
            set {
                this.permissionsViewMyTeamsDashboardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewMyTeamsDashboardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=152)]
        public System.Nullable<bool> PermissionsViewPublicDashboards {
            get {
                return this.permissionsViewPublicDashboardsField;
            }
            set {
                this.permissionsViewPublicDashboardsField = value;
                this.RaisePropertyChanged("PermissionsViewPublicDashboards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewPublicDashboardsSpecified {
            get {
                return this.permissionsViewPublicDashboardsFieldSpecified;
            }
            set {
                this.permissionsViewPublicDashboardsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewPublicDashboardsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=153)]
        public System.Nullable<bool> PermissionsViewPublicReports {
            get {
                return this.permissionsViewPublicReportsField;
            }
            set {
                this.permissionsViewPublicReportsField = value;
                this.RaisePropertyChanged("PermissionsViewPublicReports");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewPublicReportsSpecified {
            get {
                return this.permissionsViewPublicReportsFieldSpecified;
            }
            set {
                this.permissionsViewPublicReportsFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewPublicReportsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=154)]
        public System.Nullable<bool> PermissionsViewSetup {
            get {
                return this.permissionsViewSetupField;
            }
            set {
                this.permissionsViewSetupField = value;
                this.RaisePropertyChanged("PermissionsViewSetup");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsViewSetupSpecified {
            get {
                return this.permissionsViewSetupFieldSpecified;
            }
            set {
                this.permissionsViewSetupFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsViewSetupSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=155)]
        public System.Nullable<bool> PermissionsWorkCalibrationUser {
            get {
                return this.permissionsWorkCalibrationUserField;
            }
            set {
                this.permissionsWorkCalibrationUserField = value;
                this.RaisePropertyChanged("PermissionsWorkCalibrationUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsWorkCalibrationUserSpecified {
            get {
                return this.permissionsWorkCalibrationUserFieldSpecified;
            }
            set {
                this.permissionsWorkCalibrationUserFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsWorkCalibrationUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=156)]
        public System.Nullable<bool> PermissionsWorkDotComUserPerm {
            get {
                return this.permissionsWorkDotComUserPermField;
            }
            set {
                this.permissionsWorkDotComUserPermField = value;
                this.RaisePropertyChanged("PermissionsWorkDotComUserPerm");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionsWorkDotComUserPermSpecified {
            get {
                return this.permissionsWorkDotComUserPermFieldSpecified;
            }
            set {
                this.permissionsWorkDotComUserPermFieldSpecified = value;
                this.RaisePropertyChanged("PermissionsWorkDotComUserPermSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=157)]
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=158)]
        public string ProfileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
                this.RaisePropertyChanged("ProfileId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=159)]
        public QueryResult SetupEntityAccessItems {
            get {
                return this.setupEntityAccessItemsField;
            }
            set {
                this.setupEntityAccessItemsField = value;
                this.RaisePropertyChanged("SetupEntityAccessItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=160)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=161)]
        public UserLicense UserLicense {
            get {
                return this.userLicenseField;
            }
            set {
                this.userLicenseField = value;
                this.RaisePropertyChanged("UserLicense");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=162)]
        public string UserLicenseId {
            get {
                return this.userLicenseIdField;
            }
            set {
                this.userLicenseIdField = value;
                this.RaisePropertyChanged("UserLicenseId");
            }
        }
    }
}
