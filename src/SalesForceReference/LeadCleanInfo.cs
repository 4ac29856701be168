namespace EventPlannerModule.SalesForceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class LeadCleanInfo : sObject {
        
        private address addressField;
        
        private System.Nullable<double> annualRevenueField;
        
        private bool annualRevenueFieldSpecified;
        
        private string cityField;
        
        private System.Nullable<bool> cleanedByJobField;
        
        private bool cleanedByJobFieldSpecified;
        
        private System.Nullable<bool> cleanedByUserField;
        
        private bool cleanedByUserFieldSpecified;
        
        private string companyDunsNumberField;
        
        private string companyNameField;
        
        private string contactStatusDataDotComField;
        
        private string countryField;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private string dandBCompanyDunsNumberField;
        
        private string dataDotComCompanyIdField;
        
        private string dataDotComIdField;
        
        private string emailField;
        
        private string firstNameField;
        
        private string geocodeAccuracyField;
        
        private string industryField;
        
        private System.Nullable<bool> isDeletedField;
        
        private bool isDeletedFieldSpecified;
        
        private System.Nullable<bool> isDifferentAnnualRevenueField;
        
        private bool isDifferentAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isDifferentCityField;
        
        private bool isDifferentCityFieldSpecified;
        
        private System.Nullable<bool> isDifferentCompanyDunsNumberField;
        
        private bool isDifferentCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isDifferentCompanyNameField;
        
        private bool isDifferentCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isDifferentCountryField;
        
        private bool isDifferentCountryFieldSpecified;
        
        private System.Nullable<bool> isDifferentCountryCodeField;
        
        private bool isDifferentCountryCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentDandBCompanyDunsNumberField;
        
        private bool isDifferentDandBCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isDifferentEmailField;
        
        private bool isDifferentEmailFieldSpecified;
        
        private System.Nullable<bool> isDifferentFirstNameField;
        
        private bool isDifferentFirstNameFieldSpecified;
        
        private System.Nullable<bool> isDifferentIndustryField;
        
        private bool isDifferentIndustryFieldSpecified;
        
        private System.Nullable<bool> isDifferentLastNameField;
        
        private bool isDifferentLastNameFieldSpecified;
        
        private System.Nullable<bool> isDifferentNumberOfEmployeesField;
        
        private bool isDifferentNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isDifferentPhoneField;
        
        private bool isDifferentPhoneFieldSpecified;
        
        private System.Nullable<bool> isDifferentPostalCodeField;
        
        private bool isDifferentPostalCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentStateField;
        
        private bool isDifferentStateFieldSpecified;
        
        private System.Nullable<bool> isDifferentStateCodeField;
        
        private bool isDifferentStateCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentStreetField;
        
        private bool isDifferentStreetFieldSpecified;
        
        private System.Nullable<bool> isDifferentTitleField;
        
        private bool isDifferentTitleFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongAddressField;
        
        private bool isFlaggedWrongAddressFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongAnnualRevenueField;
        
        private bool isFlaggedWrongAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongCompanyDunsNumberField;
        
        private bool isFlaggedWrongCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongCompanyNameField;
        
        private bool isFlaggedWrongCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongEmailField;
        
        private bool isFlaggedWrongEmailFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongIndustryField;
        
        private bool isFlaggedWrongIndustryFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongNameField;
        
        private bool isFlaggedWrongNameFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongNumberOfEmployeesField;
        
        private bool isFlaggedWrongNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongPhoneField;
        
        private bool isFlaggedWrongPhoneFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongTitleField;
        
        private bool isFlaggedWrongTitleFieldSpecified;
        
        private System.Nullable<bool> isInactiveField;
        
        private bool isInactiveFieldSpecified;
        
        private System.Nullable<bool> isReviewedAddressField;
        
        private bool isReviewedAddressFieldSpecified;
        
        private System.Nullable<bool> isReviewedAnnualRevenueField;
        
        private bool isReviewedAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isReviewedCompanyDunsNumberField;
        
        private bool isReviewedCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isReviewedCompanyNameField;
        
        private bool isReviewedCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isReviewedDandBCompanyDunsNumberField;
        
        private bool isReviewedDandBCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isReviewedEmailField;
        
        private bool isReviewedEmailFieldSpecified;
        
        private System.Nullable<bool> isReviewedIndustryField;
        
        private bool isReviewedIndustryFieldSpecified;
        
        private System.Nullable<bool> isReviewedNameField;
        
        private bool isReviewedNameFieldSpecified;
        
        private System.Nullable<bool> isReviewedNumberOfEmployeesField;
        
        private bool isReviewedNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isReviewedPhoneField;
        
        private bool isReviewedPhoneFieldSpecified;
        
        private System.Nullable<bool> isReviewedTitleField;
        
        private bool isReviewedTitleFieldSpecified;
        
        private System.Nullable<System.DateTime> lastMatchedDateField;
        
        private bool lastMatchedDateFieldSpecified;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool lastModifiedDateFieldSpecified;
        
        private string lastNameField;
        
        private User lastStatusChangedByField;
        
        private string lastStatusChangedByIdField;
        
        private System.Nullable<System.DateTime> lastStatusChangedDateField;
        
        private bool lastStatusChangedDateFieldSpecified;
        
        private System.Nullable<double> latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private Lead leadField;
        
        private string leadIdField;
        
        private System.Nullable<double> longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<int> numberOfEmployeesField;
        
        private bool numberOfEmployeesFieldSpecified;
        
        private string phoneField;
        
        private string postalCodeField;
        
        private string stateField;
        
        private string streetField;
        
        private System.Nullable<System.DateTime> systemModstampField;
        
        private bool systemModstampFieldSpecified;
        
        private string titleField;
        
        private UserRecordAccess userRecordAccessField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<double> AnnualRevenue {
            get {
                return this.annualRevenueField;
            }
            set {
                this.annualRevenueField = value;
                this.RaisePropertyChanged("AnnualRevenue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualRevenueSpecified {
            get {
                return this.annualRevenueFieldSpecified;
            }
            set {
                this.annualRevenueFieldSpecified = value;
                this.RaisePropertyChanged("AnnualRevenueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> CleanedByJob {
            get {
                return this.cleanedByJobField;
            }
            set {
                this.cleanedByJobField = value;
                this.RaisePropertyChanged("CleanedByJob");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CleanedByJobSpecified {
            get {
                return this.cleanedByJobFieldSpecified;
            }
            set {
                this.cleanedByJobFieldSpecified = value;
                this.RaisePropertyChanged("CleanedByJobSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<bool> CleanedByUser {
            get {
                return this.cleanedByUserField;
            }
            set {
                this.cleanedByUserField = value;
                this.RaisePropertyChanged("CleanedByUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CleanedByUserSpecified {
            get {
                return this.cleanedByUserFieldSpecified;
            }
            set {
                this.cleanedByUserFieldSpecified = value;
                this.RaisePropertyChanged("CleanedByUserSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string CompanyDunsNumber {
            get {
                return this.companyDunsNumberField;
            }
            set {
                this.companyDunsNumberField = value;
                this.RaisePropertyChanged("CompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ContactStatusDataDotCom {
            get {
                return this.contactStatusDataDotComField;
            }
            set {
                this.contactStatusDataDotComField = value;
                this.RaisePropertyChanged("ContactStatusDataDotCom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string DandBCompanyDunsNumber {
            get {
                return this.dandBCompanyDunsNumberField;
            }
            set {
                this.dandBCompanyDunsNumberField = value;
                this.RaisePropertyChanged("DandBCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string DataDotComCompanyId {
            get {
                return this.dataDotComCompanyIdField;
            }
            set {
                this.dataDotComCompanyIdField = value;
                this.RaisePropertyChanged("DataDotComCompanyId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string DataDotComId {
            get {
                return this.dataDotComIdField;
            }
            set {
                this.dataDotComIdField = value;
                this.RaisePropertyChanged("DataDotComId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string GeocodeAccuracy {
            get {
                return this.geocodeAccuracyField;
            }
            set {
                this.geocodeAccuracyField = value;
                this.RaisePropertyChanged("GeocodeAccuracy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string Industry {
            get {
                return this.industryField;
            }
            set {
                this.industryField = value;
                this.RaisePropertyChanged("Industry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<bool> IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<bool> IsDifferentAnnualRevenue {
            get {
                return this.isDifferentAnnualRevenueField;
            }
            set {
                this.isDifferentAnnualRevenueField = value;
                this.RaisePropertyChanged("IsDifferentAnnualRevenue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentAnnualRevenueSpecified {
            get {
                return this.isDifferentAnnualRevenueFieldSpecified;
            }
            set {
                this.isDifferentAnnualRevenueFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentAnnualRevenueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<bool> IsDifferentCity {
            get {
                return this.isDifferentCityField;
            }
            set {
                this.isDifferentCityField = value;
                this.RaisePropertyChanged("IsDifferentCity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentCitySpecified {
            get {
                return this.isDifferentCityFieldSpecified;
            }
            set {
                this.isDifferentCityFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentCitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<bool> IsDifferentCompanyDunsNumber {
            get {
                return this.isDifferentCompanyDunsNumberField;
            }
            set {
                this.isDifferentCompanyDunsNumberField = value;
                this.RaisePropertyChanged("IsDifferentCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentCompanyDunsNumberSpecified {
            get {
                return this.isDifferentCompanyDunsNumberFieldSpecified;
            }
            set {
                this.isDifferentCompanyDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentCompanyDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<bool> IsDifferentCompanyName {
            get {
                return this.isDifferentCompanyNameField;
            }
            set {
                this.isDifferentCompanyNameField = value;
                this.RaisePropertyChanged("IsDifferentCompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentCompanyNameSpecified {
            get {
                return this.isDifferentCompanyNameFieldSpecified;
            }
            set {
                this.isDifferentCompanyNameFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentCompanyNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<bool> IsDifferentCountry {
            get {
                return this.isDifferentCountryField;
            }
            set {
                this.isDifferentCountryField = value;
                this.RaisePropertyChanged("IsDifferentCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentCountrySpecified {
            get {
                return this.isDifferentCountryFieldSpecified;
            }
            set {
                this.isDifferentCountryFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentCountrySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<bool> IsDifferentCountryCode {
            get {
                return this.isDifferentCountryCodeField;
            }
            set {
                this.isDifferentCountryCodeField = value;
                this.RaisePropertyChanged("IsDifferentCountryCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentCountryCodeSpecified {
            get {
                return this.isDifferentCountryCodeFieldSpecified;
            }
            set {
                this.isDifferentCountryCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentCountryCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<bool> IsDifferentDandBCompanyDunsNumber {
            get {
                return this.isDifferentDandBCompanyDunsNumberField;
            }
            set {
                this.isDifferentDandBCompanyDunsNumberField = value;
                this.RaisePropertyChanged("IsDifferentDandBCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentDandBCompanyDunsNumberSpecified {
            get {
                return this.isDifferentDandBCompanyDunsNumberFieldSpecified;
            }
            set {
                this.isDifferentDandBCompanyDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentDandBCompanyDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<bool> IsDifferentEmail {
            get {
                return this.isDifferentEmailField;
            }
            set {
                this.isDifferentEmailField = value;
                this.RaisePropertyChanged("IsDifferentEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentEmailSpecified {
            get {
                return this.isDifferentEmailFieldSpecified;
            }
            set {
                this.isDifferentEmailFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentEmailSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<bool> IsDifferentFirstName {
            get {
                return this.isDifferentFirstNameField;
            }
            set {
                this.isDifferentFirstNameField = value;
                this.RaisePropertyChanged("IsDifferentFirstName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentFirstNameSpecified {
            get {
                return this.isDifferentFirstNameFieldSpecified;
            }
            set {
                this.isDifferentFirstNameFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentFirstNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<bool> IsDifferentIndustry {
            get {
                return this.isDifferentIndustryField;
            }
            set {
                this.isDifferentIndustryField = value;
                this.RaisePropertyChanged("IsDifferentIndustry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentIndustrySpecified {
            get {
                return this.isDifferentIndustryFieldSpecified;
            }
            set {
                this.isDifferentIndustryFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentIndustrySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<bool> IsDifferentLastName {
            get {
                return this.isDifferentLastNameField;
            }
            set {
                this.isDifferentLastNameField = value;
                this.RaisePropertyChanged("IsDifferentLastName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentLastNameSpecified {
            get {
                return this.isDifferentLastNameFieldSpecified;
            }
            set {
                this.isDifferentLastNameFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentLastNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<bool> IsDifferentNumberOfEmployees {
            get {
                return this.isDifferentNumberOfEmployeesField;
            }
            set {
                this.isDifferentNumberOfEmployeesField = value;
                this.RaisePropertyChanged("IsDifferentNumberOfEmployees");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentNumberOfEmployeesSpecified {
            get {
                return this.isDifferentNumberOfEmployeesFieldSpecified;
            }
            set {
                this.isDifferentNumberOfEmployeesFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentNumberOfEmployeesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<bool> IsDifferentPhone {
            get {
                return this.isDifferentPhoneField;
            }
            set {
                this.isDifferentPhoneField = value;
                this.RaisePropertyChanged("IsDifferentPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentPhoneSpecified {
            get {
                return this.isDifferentPhoneFieldSpecified;
            }
            set {
                this.isDifferentPhoneFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentPhoneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<bool> IsDifferentPostalCode {
            get {
                return this.isDifferentPostalCodeField;
            }
            set {
                this.isDifferentPostalCodeField = value;
                this.RaisePropertyChanged("IsDifferentPostalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentPostalCodeSpecified {
            get {
                return this.isDifferentPostalCodeFieldSpecified;
            }
            set {
                this.isDifferentPostalCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentPostalCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<bool> IsDifferentState {
            get {
                return this.isDifferentStateField;
            }
            set {
                this.isDifferentStateField = value;
                this.RaisePropertyChanged("IsDifferentState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentStateSpecified {
            get {
                return this.isDifferentStateFieldSpecified;
            }
            set {
                this.isDifferentStateFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentStateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<bool> IsDifferentStateCode {
            get {
                return this.isDifferentStateCodeField;
            }
            set {
                this.isDifferentStateCodeField = value;
                this.RaisePropertyChanged("IsDifferentStateCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentStateCodeSpecified {
            get {
                return this.isDifferentStateCodeFieldSpecified;
            }
            set {
                this.isDifferentStateCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentStateCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<bool> IsDifferentStreet {
            get {
                return this.isDifferentStreetField;
            }
            set {
                this.isDifferentStreetField = value;
                this.RaisePropertyChanged("IsDifferentStreet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentStreetSpecified {
            get {
                return this.isDifferentStreetFieldSpecified;
            }
            set {
                this.isDifferentStreetFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentStreetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<bool> IsDifferentTitle {
            get {
                return this.isDifferentTitleField;
            }
            set {
                this.isDifferentTitleField = value;
                this.RaisePropertyChanged("IsDifferentTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentTitleSpecified {
            get {
                return this.isDifferentTitleFieldSpecified;
            }
            set {
                this.isDifferentTitleFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentTitleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<bool> IsFlaggedWrongAddress {
            get {
                return this.isFlaggedWrongAddressField;
            }
            set {
                this.isFlaggedWrongAddressField = value;
                this.RaisePropertyChanged("IsFlaggedWrongAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongAddressSpecified {
            get {
                return this.isFlaggedWrongAddressFieldSpecified;
            }
            set {
                this.isFlaggedWrongAddressFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongAddressSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<bool> IsFlaggedWrongAnnualRevenue {
            get {
                return this.isFlaggedWrongAnnualRevenueField;
            }
            set {
                this.isFlaggedWrongAnnualRevenueField = value;
                this.RaisePropertyChanged("IsFlaggedWrongAnnualRevenue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongAnnualRevenueSpecified {
            get {
                return this.isFlaggedWrongAnnualRevenueFieldSpecified;
            }
            set {
                this.isFlaggedWrongAnnualRevenueFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongAnnualRevenueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<bool> IsFlaggedWrongCompanyDunsNumber {
            get {
                return this.isFlaggedWrongCompanyDunsNumberField;
            }
            set {
                this.isFlaggedWrongCompanyDunsNumberField = value;
                this.RaisePropertyChanged("IsFlaggedWrongCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongCompanyDunsNumberSpecified {
            get {
                return this.isFlaggedWrongCompanyDunsNumberFieldSpecified;
            }
            set {
                this.isFlaggedWrongCompanyDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongCompanyDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<bool> IsFlaggedWrongCompanyName {
            get {
                return this.isFlaggedWrongCompanyNameField;
            }
            set {
                this.isFlaggedWrongCompanyNameField = value;
                this.RaisePropertyChanged("IsFlaggedWrongCompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongCompanyNameSpecified {
            get {
                return this.isFlaggedWrongCompanyNameFieldSpecified;
            }
            set {
                this.isFlaggedWrongCompanyNameFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongCompanyNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<bool> IsFlaggedWrongEmail {
            get {
                return this.isFlaggedWrongEmailField;
            }
            set {
                this.isFlaggedWrongEmailField = value;
                this.RaisePropertyChanged("IsFlaggedWrongEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongEmailSpecified {
            get {
                return this.isFlaggedWrongEmailFieldSpecified;
            }
            set {
                this.isFlaggedWrongEmailFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongEmailSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<bool> IsFlaggedWrongIndustry {
            get {
                return this.isFlaggedWrongIndustryField;
            }
            set {
                this.isFlaggedWrongIndustryField = value;
                this.RaisePropertyChanged("IsFlaggedWrongIndustry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongIndustrySpecified {
            get {
                return this.isFlaggedWrongIndustryFieldSpecified;
            }
            set {
                this.isFlaggedWrongIndustryFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongIndustrySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<bool> IsFlaggedWrongName {
            get {
                return this.isFlaggedWrongNameField;
            }
            set {
                this.isFlaggedWrongNameField = value;
                this.RaisePropertyChanged("IsFlaggedWrongName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongNameSpecified {
            get {
                return this.isFlaggedWrongNameFieldSpecified;
            }
            set {
                this.isFlaggedWrongNameFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public System.Nullable<bool> IsFlaggedWrongNumberOfEmployees {
            get {
                return this.isFlaggedWrongNumberOfEmployeesField;
            }
            set {
                this.isFlaggedWrongNumberOfEmployeesField = value;
                this.RaisePropertyChanged("IsFlaggedWrongNumberOfEmployees");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongNumberOfEmployeesSpecified {
            get {
                return this.isFlaggedWrongNumberOfEmployeesFieldSpecified;
            }
            set {
                this.isFlaggedWrongNumberOfEmployeesFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongNumberOfEmployeesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.Nullable<bool> IsFlaggedWrongPhone {
            get {
                return this.isFlaggedWrongPhoneField;
            }
            set {
                this.isFlaggedWrongPhoneField = value;
                this.RaisePropertyChanged("IsFlaggedWrongPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongPhoneSpecified {
            get {
                return this.isFlaggedWrongPhoneFieldSpecified;
            }
            set {
                this.isFlaggedWrongPhoneFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongPhoneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public System.Nullable<bool> IsFlaggedWrongTitle {
            get {
                return this.isFlaggedWrongTitleField;
            }
            set {
                this.isFlaggedWrongTitleField = value;
                this.RaisePropertyChanged("IsFlaggedWrongTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongTitleSpecified {
            get {
                return this.isFlaggedWrongTitleFieldSpecified;
            }
            set {
                this.isFlaggedWrongTitleFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongTitleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public System.Nullable<bool> IsInactive {
            get {
                return this.isInactiveField;
            }
            set {
                this.isInactiveField = value;
                this.RaisePropertyChanged("IsInactive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInactiveSpecified {
            get {
                return this.isInactiveFieldSpecified;
            }
            set {
                this.isInactiveFieldSpecified = value;
                this.RaisePropertyChanged("IsInactiveSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public System.Nullable<bool> IsReviewedAddress {
            get {
                return this.isReviewedAddressField;
            }
            set {
                this.isReviewedAddressField = value;
                this.RaisePropertyChanged("IsReviewedAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedAddressSpecified {
            get {
                return this.isReviewedAddressFieldSpecified;
            }
            set {
                this.isReviewedAddressFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedAddressSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public System.Nullable<bool> IsReviewedAnnualRevenue {
            get {
                return this.isReviewedAnnualRevenueField;
            }
            set {
                this.isReviewedAnnualRevenueField = value;
                this.RaisePropertyChanged("IsReviewedAnnualRevenue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedAnnualRevenueSpecified {
            get {
                return this.isReviewedAnnualRevenueFieldSpecified;
            }
            set {
                this.isReviewedAnnualRevenueFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedAnnualRevenueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public System.Nullable<bool> IsReviewedCompanyDunsNumber {
            get {
                return this.isReviewedCompanyDunsNumberField;
            }
            set {
                this.isReviewedCompanyDunsNumberField = value;
                this.RaisePropertyChanged("IsReviewedCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedCompanyDunsNumberSpecified {
            get {
                return this.isReviewedCompanyDunsNumberFieldSpecified;
            }
            set {
                this.isReviewedCompanyDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedCompanyDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public System.Nullable<bool> IsReviewedCompanyName {
            get {
                return this.isReviewedCompanyNameField;
            }
            set {
                this.isReviewedCompanyNameField = value;
                this.RaisePropertyChanged("IsReviewedCompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedCompanyNameSpecified {
            get {
                return this.isReviewedCompanyNameFieldSpecified;
            }
            set {
                this.isReviewedCompanyNameFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedCompanyNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<bool> IsReviewedDandBCompanyDunsNumber {
            get {
                return this.isReviewedDandBCompanyDunsNumberField;
            }
            set {
                this.isReviewedDandBCompanyDunsNumberField = value;
                this.RaisePropertyChanged("IsReviewedDandBCompanyDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedDandBCompanyDunsNumberSpecified {
            get {
                return this.isReviewedDandBCompanyDunsNumberFieldSpecified;
            }
            set {
                this.isReviewedDandBCompanyDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedDandBCompanyDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.Nullable<bool> IsReviewedEmail {
            get {
                return this.isReviewedEmailField;
            }
            set {
                this.isReviewedEmailField = value;
                this.RaisePropertyChanged("IsReviewedEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedEmailSpecified {
            get {
                return this.isReviewedEmailFieldSpecified;
            }
            set {
                this.isReviewedEmailFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedEmailSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public System.Nullable<bool> IsReviewedIndustry {
            get {
                return this.isReviewedIndustryField;
            }
            set {
                this.isReviewedIndustryField = value;
                this.RaisePropertyChanged("IsReviewedIndustry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedIndustrySpecified {
            get {
                return this.isReviewedIndustryFieldSpecified;
            }
            set {
                this.isReviewedIndustryFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedIndustrySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<bool> IsReviewedName {
            get {
                return this.isReviewedNameField;
            }
            set {
                this.isReviewedNameField = value;
                this.RaisePropertyChanged("IsReviewedName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedNameSpecified {
            get {
                return this.isReviewedNameFieldSpecified;
            }
            set {
                this.isReviewedNameFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedNameSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public System.Nullable<bool> IsReviewedNumberOfEmployees {
            get {
                return this.isReviewedNumberOfEmployeesField;
            }
            set {
                this.isReviewedNumberOfEmployeesField = value;
                this.RaisePropertyChanged("IsReviewedNumberOfEmployees");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedNumberOfEmployeesSpecified {
            get {
                return this.isReviewedNumberOfEmployeesFieldSpecified;
            }
            set {
                this.isReviewedNumberOfEmployeesFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedNumberOfEmployeesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<bool> IsReviewedPhone {
            get {
                return this.isReviewedPhoneField;
            }
            set {
                this.isReviewedPhoneField = value;
                this.RaisePropertyChanged("IsReviewedPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedPhoneSpecified {
            get {
                return this.isReviewedPhoneFieldSpecified;
            }
            set {
                this.isReviewedPhoneFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedPhoneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<bool> IsReviewedTitle {
            get {
                return this.isReviewedTitleField;
            }
            set {
                this.isReviewedTitleField = value;
                this.RaisePropertyChanged("IsReviewedTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedTitleSpecified {
            get {
                return this.isReviewedTitleFieldSpecified;
            }
            set {
                this.isReviewedTitleFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedTitleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public System.Nullable<System.DateTime> LastMatchedDate {
            get {
                return this.lastMatchedDateField;
            }
            set {
                this.lastMatchedDateField = value;
                this.RaisePropertyChanged("LastMatchedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastMatchedDateSpecified {
            get {
                return this.lastMatchedDateFieldSpecified;
            }
            set {
                this.lastMatchedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastMatchedDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public User LastStatusChangedBy {
            get {
                return this.lastStatusChangedByField;
            }
            set {
                this.lastStatusChangedByField = value;
                this.RaisePropertyChanged("LastStatusChangedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public string LastStatusChangedById {
            get {
                return this.lastStatusChangedByIdField;
            }
            set {
                this.lastStatusChangedByIdField = value;
                this.RaisePropertyChanged("LastStatusChangedById");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<System.DateTime> LastStatusChangedDate {
            get {
                return this.lastStatusChangedDateField;
            }
            set {
                this.lastStatusChangedDateField = value;
                this.RaisePropertyChanged("LastStatusChangedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastStatusChangedDateSpecified {
            get {
                return this.lastStatusChangedDateFieldSpecified;
            }
            set {
                this.lastStatusChangedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastStatusChangedDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<double> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public Lead Lead {
            get {
                return this.leadField;
            }
            set {
                this.leadField = value;
                this.RaisePropertyChanged("Lead");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public string LeadId {
            get {
                return this.leadIdField;
            }
            set {
                this.leadIdField = value;
                this.RaisePropertyChanged("LeadId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<double> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public System.Nullable<int> NumberOfEmployees {
            get {
                return this.numberOfEmployeesField;
            }
            set {
                this.numberOfEmployeesField = value;
                this.RaisePropertyChanged("NumberOfEmployees");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfEmployeesSpecified {
            get {
                return this.numberOfEmployeesFieldSpecified;
            }
            set {
                this.numberOfEmployeesFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfEmployeesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public UserRecordAccess UserRecordAccess {
            get {
                return this.userRecordAccessField;
            }
            set {
                this.userRecordAccessField = value;
                this.RaisePropertyChanged("UserRecordAccess");
            }
        }
    }
}
