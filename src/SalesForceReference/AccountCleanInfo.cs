using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EventPlannerModule.SalesForceReference
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class AccountCleanInfo : sObject {
        
        private Account accountField;
        
        private string accountIdField;
        
        private string accountSiteField;
        
        private address addressField;
        
        private System.Nullable<double> annualRevenueField;

        private bool annualRevenueFieldSpecified;
        
        private string cityField;
        
        private System.Nullable<bool> cleanedByJobField;

        private bool cleanedByJobFieldSpecified;
        
        private System.Nullable<bool> cleanedByUserField;

        private bool cleanedByUserFieldSpecified;
        
        private string companyNameField;
        
        private string companyStatusDataDotComField;
        
        private string countryField;
        
        private User createdByField;
        
        private string createdByIdField;
        
        private System.Nullable<System.DateTime> createdDateField;

        private bool createdDateFieldSpecified;
        
        private string dandBCompanyDunsNumberField;
        
        private string dataDotComIdField;
        
        private string descriptionField;
        
        private string dunsNumberField;
        
        private System.Nullable<int> dunsRightMatchConfidenceField;

        private bool dunsRightMatchConfidenceFieldSpecified;
        
        private string dunsRightMatchGradeField;
        
        private string faxField;
        
        private string geocodeAccuracyField;
        
        private string industryField;
        
        private System.Nullable<bool> isDeletedField;

        private bool isDeletedFieldSpecified;
        
        private System.Nullable<bool> isDifferentAccountSiteField;

        private bool isDifferentAccountSiteFieldSpecified;
        
        private System.Nullable<bool> isDifferentAnnualRevenueField;

        private bool isDifferentAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isDifferentCityField;

        private bool isDifferentCityFieldSpecified;
        
        private System.Nullable<bool> isDifferentCompanyNameField;

        private bool isDifferentCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isDifferentCountryField;

        private bool isDifferentCountryFieldSpecified;
        
        private System.Nullable<bool> isDifferentCountryCodeField;

        private bool isDifferentCountryCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentDandBCompanyDunsNumberField;

        private bool isDifferentDandBCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isDifferentDescriptionField;

        private bool isDifferentDescriptionFieldSpecified;
        
        private System.Nullable<bool> isDifferentDunsNumberField;

        private bool isDifferentDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isDifferentFaxField;

        private bool isDifferentFaxFieldSpecified;
        
        private System.Nullable<bool> isDifferentIndustryField;

        private bool isDifferentIndustryFieldSpecified;
        
        private System.Nullable<bool> isDifferentNaicsCodeField;

        private bool isDifferentNaicsCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentNaicsDescriptionField;

        private bool isDifferentNaicsDescriptionFieldSpecified;
        
        private System.Nullable<bool> isDifferentNumberOfEmployeesField;

        private bool isDifferentNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isDifferentOwnershipField;

        private bool isDifferentOwnershipFieldSpecified;
        
        private System.Nullable<bool> isDifferentPhoneField;

        private bool isDifferentPhoneFieldSpecified;
        
        private System.Nullable<bool> isDifferentPostalCodeField;

        private bool isDifferentPostalCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentSicField;

        private bool isDifferentSicFieldSpecified;
        
        private System.Nullable<bool> isDifferentSicDescriptionField;

        private bool isDifferentSicDescriptionFieldSpecified;
        
        private System.Nullable<bool> isDifferentStateField;

        private bool isDifferentStateFieldSpecified;
        
        private System.Nullable<bool> isDifferentStateCodeField;

        private bool isDifferentStateCodeFieldSpecified;
        
        private System.Nullable<bool> isDifferentStreetField;

        private bool isDifferentStreetFieldSpecified;
        
        private System.Nullable<bool> isDifferentTickerSymbolField;

        private bool isDifferentTickerSymbolFieldSpecified;
        
        private System.Nullable<bool> isDifferentTradestyleField;

        private bool isDifferentTradestyleFieldSpecified;
        
        private System.Nullable<bool> isDifferentWebsiteField;

        private bool isDifferentWebsiteFieldSpecified;
        
        private System.Nullable<bool> isDifferentYearStartedField;

        private bool isDifferentYearStartedFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongAccountSiteField;

        private bool isFlaggedWrongAccountSiteFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongAddressField;

        private bool isFlaggedWrongAddressFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongAnnualRevenueField;

        private bool isFlaggedWrongAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongCompanyNameField;

        private bool isFlaggedWrongCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongDescriptionField;

        private bool isFlaggedWrongDescriptionFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongDunsNumberField;

        private bool isFlaggedWrongDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongFaxField;

        private bool isFlaggedWrongFaxFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongIndustryField;

        private bool isFlaggedWrongIndustryFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongNaicsCodeField;

        private bool isFlaggedWrongNaicsCodeFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongNaicsDescriptionField;

        private bool isFlaggedWrongNaicsDescriptionFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongNumberOfEmployeesField;

        private bool isFlaggedWrongNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongOwnershipField;

        private bool isFlaggedWrongOwnershipFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongPhoneField;

        private bool isFlaggedWrongPhoneFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongSicField;

        private bool isFlaggedWrongSicFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongSicDescriptionField;

        private bool isFlaggedWrongSicDescriptionFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongTickerSymbolField;

        private bool isFlaggedWrongTickerSymbolFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongTradestyleField;

        private bool isFlaggedWrongTradestyleFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongWebsiteField;

        private bool isFlaggedWrongWebsiteFieldSpecified;
        
        private System.Nullable<bool> isFlaggedWrongYearStartedField;

        private bool isFlaggedWrongYearStartedFieldSpecified;
        
        private System.Nullable<bool> isInactiveField;

        private bool isInactiveFieldSpecified;
        
        private System.Nullable<bool> isReviewedAccountSiteField;

        private bool isReviewedAccountSiteFieldSpecified;
        
        private System.Nullable<bool> isReviewedAddressField;

        private bool isReviewedAddressFieldSpecified;
        
        private System.Nullable<bool> isReviewedAnnualRevenueField;

        private bool isReviewedAnnualRevenueFieldSpecified;
        
        private System.Nullable<bool> isReviewedCompanyNameField;

        private bool isReviewedCompanyNameFieldSpecified;
        
        private System.Nullable<bool> isReviewedDandBCompanyDunsNumberField;

        private bool isReviewedDandBCompanyDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isReviewedDescriptionField;

        private bool isReviewedDescriptionFieldSpecified;
        
        private System.Nullable<bool> isReviewedDunsNumberField;

        private bool isReviewedDunsNumberFieldSpecified;
        
        private System.Nullable<bool> isReviewedFaxField;

        private bool isReviewedFaxFieldSpecified;
        
        private System.Nullable<bool> isReviewedIndustryField;

        private bool isReviewedIndustryFieldSpecified;
        
        private System.Nullable<bool> isReviewedNaicsCodeField;

        private bool isReviewedNaicsCodeFieldSpecified;
        
        private System.Nullable<bool> isReviewedNaicsDescriptionField;

        private bool isReviewedNaicsDescriptionFieldSpecified;
        
        private System.Nullable<bool> isReviewedNumberOfEmployeesField;

        private bool isReviewedNumberOfEmployeesFieldSpecified;
        
        private System.Nullable<bool> isReviewedOwnershipField;

        private bool isReviewedOwnershipFieldSpecified;
        
        private System.Nullable<bool> isReviewedPhoneField;

        private bool isReviewedPhoneFieldSpecified;
        
        private System.Nullable<bool> isReviewedSicField;

        private bool isReviewedSicFieldSpecified;
        
        private System.Nullable<bool> isReviewedSicDescriptionField;

        private bool isReviewedSicDescriptionFieldSpecified;
        
        private System.Nullable<bool> isReviewedTickerSymbolField;

        private bool isReviewedTickerSymbolFieldSpecified;
        
        private System.Nullable<bool> isReviewedTradestyleField;

        private bool isReviewedTradestyleFieldSpecified;
        
        private System.Nullable<bool> isReviewedWebsiteField;

        private bool isReviewedWebsiteFieldSpecified;
        
        private System.Nullable<bool> isReviewedYearStartedField;

        private bool isReviewedYearStartedFieldSpecified;
        
        private System.Nullable<System.DateTime> lastMatchedDateField;

        private bool lastMatchedDateFieldSpecified;
        
        private User lastModifiedByField;
        
        private string lastModifiedByIdField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;

        private bool lastModifiedDateFieldSpecified;
        
        private User lastStatusChangedByField;
        
        private string lastStatusChangedByIdField;
        
        private System.Nullable<System.DateTime> lastStatusChangedDateField;

        private bool lastStatusChangedDateFieldSpecified;
        
        private System.Nullable<double> latitudeField;

        private bool latitudeFieldSpecified;
        
        private System.Nullable<double> longitudeField;

        private bool longitudeFieldSpecified;
        
        private string naicsCodeField;
        
        private string naicsDescriptionField;
        
        private string nameField;
        
        private System.Nullable<int> numberOfEmployeesField;

        private bool numberOfEmployeesFieldSpecified;
        
        private string ownershipField;
        
        private string phoneField;
        
        private string postalCodeField;
        
        private string sicField;
        
        private string sicDescriptionField;
        
        private string stateField;
        
        private string streetField;
        
        private System.Nullable<System.DateTime> systemModstampField;

        private bool systemModstampFieldSpecified;
        
        private string tickerSymbolField;
        
        private string tradestyleField;
        
        private UserRecordAccess userRecordAccessField;
        
        private string websiteField;
        
        private string yearStartedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Account Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
                this.RaisePropertyChanged("Account");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string AccountSite {
            get {
                return this.accountSiteField;
            }
            set {
                this.accountSiteField = value;
                this.RaisePropertyChanged("AccountSite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string CompanyStatusDataDotCom {
            get {
                return this.companyStatusDataDotComField;
            }
            set {
                this.companyStatusDataDotComField = value;
                this.RaisePropertyChanged("CompanyStatusDataDotCom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string DunsNumber {
            get {
                return this.dunsNumberField;
            }
            set {
                this.dunsNumberField = value;
                this.RaisePropertyChanged("DunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> DunsRightMatchConfidence {
            get {
                return this.dunsRightMatchConfidenceField;
            }
            set {
                this.dunsRightMatchConfidenceField = value;
                this.RaisePropertyChanged("DunsRightMatchConfidence");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DunsRightMatchConfidenceSpecified {
            get {
                return this.dunsRightMatchConfidenceFieldSpecified;
            }
            set {
                this.dunsRightMatchConfidenceFieldSpecified = value;
                this.RaisePropertyChanged("DunsRightMatchConfidenceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string DunsRightMatchGrade {
            get {
                return this.dunsRightMatchGradeField;
            }
            set {
                this.dunsRightMatchGradeField = value;
                this.RaisePropertyChanged("DunsRightMatchGrade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<bool> IsDifferentAccountSite {
            get {
                return this.isDifferentAccountSiteField;
            }
            set {
                this.isDifferentAccountSiteField = value;
                this.RaisePropertyChanged("IsDifferentAccountSite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentAccountSiteSpecified {
            get {
                return this.isDifferentAccountSiteFieldSpecified;
            }
            set {
                this.isDifferentAccountSiteFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentAccountSiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<bool> IsDifferentDescription {
            get {
                return this.isDifferentDescriptionField;
            }
            set {
                this.isDifferentDescriptionField = value;
                this.RaisePropertyChanged("IsDifferentDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentDescriptionSpecified {
            get {
                return this.isDifferentDescriptionFieldSpecified;
            }
            set {
                this.isDifferentDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<bool> IsDifferentDunsNumber {
            get {
                return this.isDifferentDunsNumberField;
            }
            set {
                this.isDifferentDunsNumberField = value;
                this.RaisePropertyChanged("IsDifferentDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentDunsNumberSpecified {
            get {
                return this.isDifferentDunsNumberFieldSpecified;
            }
            set {
                this.isDifferentDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<bool> IsDifferentFax {
            get {
                return this.isDifferentFaxField;
            }
            set {
                this.isDifferentFaxField = value;
                this.RaisePropertyChanged("IsDifferentFax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentFaxSpecified {
            get {
                return this.isDifferentFaxFieldSpecified;
            }
            set {
                this.isDifferentFaxFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentFaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<bool> IsDifferentNaicsCode {
            get {
                return this.isDifferentNaicsCodeField;
            }
            set {
                this.isDifferentNaicsCodeField = value;
                this.RaisePropertyChanged("IsDifferentNaicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentNaicsCodeSpecified {
            get {
                return this.isDifferentNaicsCodeFieldSpecified;
            }
            set {
                this.isDifferentNaicsCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentNaicsCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<bool> IsDifferentNaicsDescription {
            get {
                return this.isDifferentNaicsDescriptionField;
            }
            set {
                this.isDifferentNaicsDescriptionField = value;
                this.RaisePropertyChanged("IsDifferentNaicsDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentNaicsDescriptionSpecified {
            get {
                return this.isDifferentNaicsDescriptionFieldSpecified;
            }
            set {
                this.isDifferentNaicsDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentNaicsDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<bool> IsDifferentOwnership {
            get {
                return this.isDifferentOwnershipField;
            }
            set {
                this.isDifferentOwnershipField = value;
                this.RaisePropertyChanged("IsDifferentOwnership");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentOwnershipSpecified {
            get {
                return this.isDifferentOwnershipFieldSpecified;
            }
            set {
                this.isDifferentOwnershipFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentOwnershipSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<bool> IsDifferentSic {
            get {
                return this.isDifferentSicField;
            }
            set {
                this.isDifferentSicField = value;
                this.RaisePropertyChanged("IsDifferentSic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentSicSpecified {
            get {
                return this.isDifferentSicFieldSpecified;
            }
            set {
                this.isDifferentSicFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentSicSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<bool> IsDifferentSicDescription {
            get {
                return this.isDifferentSicDescriptionField;
            }
            set {
                this.isDifferentSicDescriptionField = value;
                this.RaisePropertyChanged("IsDifferentSicDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentSicDescriptionSpecified {
            get {
                return this.isDifferentSicDescriptionFieldSpecified;
            }
            set {
                this.isDifferentSicDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentSicDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.Nullable<bool> IsDifferentTickerSymbol {
            get {
                return this.isDifferentTickerSymbolField;
            }
            set {
                this.isDifferentTickerSymbolField = value;
                this.RaisePropertyChanged("IsDifferentTickerSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentTickerSymbolSpecified {
            get {
                return this.isDifferentTickerSymbolFieldSpecified;
            }
            set {
                this.isDifferentTickerSymbolFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentTickerSymbolSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public System.Nullable<bool> IsDifferentTradestyle {
            get {
                return this.isDifferentTradestyleField;
            }
            set {
                this.isDifferentTradestyleField = value;
                this.RaisePropertyChanged("IsDifferentTradestyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentTradestyleSpecified {
            get {
                return this.isDifferentTradestyleFieldSpecified;
            }
            set {
                this.isDifferentTradestyleFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentTradestyleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public System.Nullable<bool> IsDifferentWebsite {
            get {
                return this.isDifferentWebsiteField;
            }
            set {
                this.isDifferentWebsiteField = value;
                this.RaisePropertyChanged("IsDifferentWebsite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentWebsiteSpecified {
            get {
                return this.isDifferentWebsiteFieldSpecified;
            }
            set {
                this.isDifferentWebsiteFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentWebsiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public System.Nullable<bool> IsDifferentYearStarted {
            get {
                return this.isDifferentYearStartedField;
            }
            set {
                this.isDifferentYearStartedField = value;
                this.RaisePropertyChanged("IsDifferentYearStarted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDifferentYearStartedSpecified {
            get {
                return this.isDifferentYearStartedFieldSpecified;
            }
            set {
                this.isDifferentYearStartedFieldSpecified = value;
                this.RaisePropertyChanged("IsDifferentYearStartedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public System.Nullable<bool> IsFlaggedWrongAccountSite {
            get {
                return this.isFlaggedWrongAccountSiteField;
            }
            set {
                this.isFlaggedWrongAccountSiteField = value;
                this.RaisePropertyChanged("IsFlaggedWrongAccountSite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongAccountSiteSpecified {
            get {
                return this.isFlaggedWrongAccountSiteFieldSpecified;
            }
            set {
                this.isFlaggedWrongAccountSiteFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongAccountSiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.Nullable<bool> IsFlaggedWrongDescription {
            get {
                return this.isFlaggedWrongDescriptionField;
            }
            set {
                this.isFlaggedWrongDescriptionField = value;
                this.RaisePropertyChanged("IsFlaggedWrongDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongDescriptionSpecified {
            get {
                return this.isFlaggedWrongDescriptionFieldSpecified;
            }
            set {
                this.isFlaggedWrongDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public System.Nullable<bool> IsFlaggedWrongDunsNumber {
            get {
                return this.isFlaggedWrongDunsNumberField;
            }
            set {
                this.isFlaggedWrongDunsNumberField = value;
                this.RaisePropertyChanged("IsFlaggedWrongDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongDunsNumberSpecified {
            get {
                return this.isFlaggedWrongDunsNumberFieldSpecified;
            }
            set {
                this.isFlaggedWrongDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<bool> IsFlaggedWrongFax {
            get {
                return this.isFlaggedWrongFaxField;
            }
            set {
                this.isFlaggedWrongFaxField = value;
                this.RaisePropertyChanged("IsFlaggedWrongFax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongFaxSpecified {
            get {
                return this.isFlaggedWrongFaxFieldSpecified;
            }
            set {
                this.isFlaggedWrongFaxFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongFaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<bool> IsFlaggedWrongNaicsCode {
            get {
                return this.isFlaggedWrongNaicsCodeField;
            }
            set {
                this.isFlaggedWrongNaicsCodeField = value;
                this.RaisePropertyChanged("IsFlaggedWrongNaicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongNaicsCodeSpecified {
            get {
                return this.isFlaggedWrongNaicsCodeFieldSpecified;
            }
            set {
                this.isFlaggedWrongNaicsCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongNaicsCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<bool> IsFlaggedWrongNaicsDescription {
            get {
                return this.isFlaggedWrongNaicsDescriptionField;
            }
            set {
                this.isFlaggedWrongNaicsDescriptionField = value;
                this.RaisePropertyChanged("IsFlaggedWrongNaicsDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongNaicsDescriptionSpecified {
            get {
                return this.isFlaggedWrongNaicsDescriptionFieldSpecified;
            }
            set {
                this.isFlaggedWrongNaicsDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongNaicsDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public System.Nullable<bool> IsFlaggedWrongOwnership {
            get {
                return this.isFlaggedWrongOwnershipField;
            }
            set {
                this.isFlaggedWrongOwnershipField = value;
                this.RaisePropertyChanged("IsFlaggedWrongOwnership");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongOwnershipSpecified {
            get {
                return this.isFlaggedWrongOwnershipFieldSpecified;
            }
            set {
                this.isFlaggedWrongOwnershipFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongOwnershipSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<bool> IsFlaggedWrongSic {
            get {
                return this.isFlaggedWrongSicField;
            }
            set {
                this.isFlaggedWrongSicField = value;
                this.RaisePropertyChanged("IsFlaggedWrongSic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongSicSpecified {
            get {
                return this.isFlaggedWrongSicFieldSpecified;
            }
            set {
                this.isFlaggedWrongSicFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongSicSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public System.Nullable<bool> IsFlaggedWrongSicDescription {
            get {
                return this.isFlaggedWrongSicDescriptionField;
            }
            set {
                this.isFlaggedWrongSicDescriptionField = value;
                this.RaisePropertyChanged("IsFlaggedWrongSicDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongSicDescriptionSpecified {
            get {
                return this.isFlaggedWrongSicDescriptionFieldSpecified;
            }
            set {
                this.isFlaggedWrongSicDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongSicDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public System.Nullable<bool> IsFlaggedWrongTickerSymbol {
            get {
                return this.isFlaggedWrongTickerSymbolField;
            }
            set {
                this.isFlaggedWrongTickerSymbolField = value;
                this.RaisePropertyChanged("IsFlaggedWrongTickerSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongTickerSymbolSpecified {
            get {
                return this.isFlaggedWrongTickerSymbolFieldSpecified;
            }
            set {
                this.isFlaggedWrongTickerSymbolFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongTickerSymbolSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<bool> IsFlaggedWrongTradestyle {
            get {
                return this.isFlaggedWrongTradestyleField;
            }
            set {
                this.isFlaggedWrongTradestyleField = value;
                this.RaisePropertyChanged("IsFlaggedWrongTradestyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongTradestyleSpecified {
            get {
                return this.isFlaggedWrongTradestyleFieldSpecified;
            }
            set {
                this.isFlaggedWrongTradestyleFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongTradestyleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<bool> IsFlaggedWrongWebsite {
            get {
                return this.isFlaggedWrongWebsiteField;
            }
            set {
                this.isFlaggedWrongWebsiteField = value;
                this.RaisePropertyChanged("IsFlaggedWrongWebsite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongWebsiteSpecified {
            get {
                return this.isFlaggedWrongWebsiteFieldSpecified;
            }
            set {
                this.isFlaggedWrongWebsiteFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongWebsiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<bool> IsFlaggedWrongYearStarted {
            get {
                return this.isFlaggedWrongYearStartedField;
            }
            set {
                this.isFlaggedWrongYearStartedField = value;
                this.RaisePropertyChanged("IsFlaggedWrongYearStarted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFlaggedWrongYearStartedSpecified {
            get {
                return this.isFlaggedWrongYearStartedFieldSpecified;
            }
            set {
                this.isFlaggedWrongYearStartedFieldSpecified = value;
                this.RaisePropertyChanged("IsFlaggedWrongYearStartedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<bool> IsReviewedAccountSite {
            get {
                return this.isReviewedAccountSiteField;
            }
            set {
                this.isReviewedAccountSiteField = value;
                this.RaisePropertyChanged("IsReviewedAccountSite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedAccountSiteSpecified {
            get {
                return this.isReviewedAccountSiteFieldSpecified;
            }
            set {
                this.isReviewedAccountSiteFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedAccountSiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public System.Nullable<bool> IsReviewedDescription {
            get {
                return this.isReviewedDescriptionField;
            }
            set {
                this.isReviewedDescriptionField = value;
                this.RaisePropertyChanged("IsReviewedDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedDescriptionSpecified {
            get {
                return this.isReviewedDescriptionFieldSpecified;
            }
            set {
                this.isReviewedDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public System.Nullable<bool> IsReviewedDunsNumber {
            get {
                return this.isReviewedDunsNumberField;
            }
            set {
                this.isReviewedDunsNumberField = value;
                this.RaisePropertyChanged("IsReviewedDunsNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedDunsNumberSpecified {
            get {
                return this.isReviewedDunsNumberFieldSpecified;
            }
            set {
                this.isReviewedDunsNumberFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedDunsNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public System.Nullable<bool> IsReviewedFax {
            get {
                return this.isReviewedFaxField;
            }
            set {
                this.isReviewedFaxField = value;
                this.RaisePropertyChanged("IsReviewedFax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedFaxSpecified {
            get {
                return this.isReviewedFaxFieldSpecified;
            }
            set {
                this.isReviewedFaxFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedFaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public System.Nullable<bool> IsReviewedNaicsCode {
            get {
                return this.isReviewedNaicsCodeField;
            }
            set {
                this.isReviewedNaicsCodeField = value;
                this.RaisePropertyChanged("IsReviewedNaicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedNaicsCodeSpecified {
            get {
                return this.isReviewedNaicsCodeFieldSpecified;
            }
            set {
                this.isReviewedNaicsCodeFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedNaicsCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<bool> IsReviewedNaicsDescription {
            get {
                return this.isReviewedNaicsDescriptionField;
            }
            set {
                this.isReviewedNaicsDescriptionField = value;
                this.RaisePropertyChanged("IsReviewedNaicsDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedNaicsDescriptionSpecified {
            get {
                return this.isReviewedNaicsDescriptionFieldSpecified;
            }
            set {
                this.isReviewedNaicsDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedNaicsDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public System.Nullable<bool> IsReviewedOwnership {
            get {
                return this.isReviewedOwnershipField;
            }
            set {
                this.isReviewedOwnershipField = value;
                this.RaisePropertyChanged("IsReviewedOwnership");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedOwnershipSpecified {
            get {
                return this.isReviewedOwnershipFieldSpecified;
            }
            set {
                this.isReviewedOwnershipFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedOwnershipSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=83)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public System.Nullable<bool> IsReviewedSic {
            get {
                return this.isReviewedSicField;
            }
            set {
                this.isReviewedSicField = value;
                this.RaisePropertyChanged("IsReviewedSic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedSicSpecified {
            get {
                return this.isReviewedSicFieldSpecified;
            }
            set {
                this.isReviewedSicFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedSicSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public System.Nullable<bool> IsReviewedSicDescription {
            get {
                return this.isReviewedSicDescriptionField;
            }
            set {
                this.isReviewedSicDescriptionField = value;
                this.RaisePropertyChanged("IsReviewedSicDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedSicDescriptionSpecified {
            get {
                return this.isReviewedSicDescriptionFieldSpecified;
            }
            set {
                this.isReviewedSicDescriptionFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedSicDescriptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public System.Nullable<bool> IsReviewedTickerSymbol {
            get {
                return this.isReviewedTickerSymbolField;
            }
            set {
                this.isReviewedTickerSymbolField = value;
                this.RaisePropertyChanged("IsReviewedTickerSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedTickerSymbolSpecified {
            get {
                return this.isReviewedTickerSymbolFieldSpecified;
            }
            set {
                this.isReviewedTickerSymbolFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedTickerSymbolSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public System.Nullable<bool> IsReviewedTradestyle {
            get {
                return this.isReviewedTradestyleField;
            }
            set {
                this.isReviewedTradestyleField = value;
                this.RaisePropertyChanged("IsReviewedTradestyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedTradestyleSpecified {
            get {
                return this.isReviewedTradestyleFieldSpecified;
            }
            set {
                this.isReviewedTradestyleFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedTradestyleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public System.Nullable<bool> IsReviewedWebsite {
            get {
                return this.isReviewedWebsiteField;
            }
            set {
                this.isReviewedWebsiteField = value;
                this.RaisePropertyChanged("IsReviewedWebsite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedWebsiteSpecified {
            get {
                return this.isReviewedWebsiteFieldSpecified;
            }
            set {
                this.isReviewedWebsiteFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedWebsiteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public System.Nullable<bool> IsReviewedYearStarted {
            get {
                return this.isReviewedYearStartedField;
            }
            set {
                this.isReviewedYearStartedField = value;
                this.RaisePropertyChanged("IsReviewedYearStarted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReviewedYearStartedSpecified {
            get {
                return this.isReviewedYearStartedFieldSpecified;
            }
            set {
                this.isReviewedYearStartedFieldSpecified = value;
                this.RaisePropertyChanged("IsReviewedYearStartedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=96)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public string NaicsCode {
            get {
                return this.naicsCodeField;
            }
            set {
                this.naicsCodeField = value;
                this.RaisePropertyChanged("NaicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        public string NaicsDescription {
            get {
                return this.naicsDescriptionField;
            }
            set {
                this.naicsDescriptionField = value;
                this.RaisePropertyChanged("NaicsDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=101)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=102)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=103)]
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
                this.RaisePropertyChanged("Ownership");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=104)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=106)]
        public string Sic {
            get {
                return this.sicField;
            }
            set {
                this.sicField = value;
                this.RaisePropertyChanged("Sic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=107)]
        public string SicDescription {
            get {
                return this.sicDescriptionField;
            }
            set {
                this.sicDescriptionField = value;
                this.RaisePropertyChanged("SicDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=108)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=109)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=110)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=111)]
        public string TickerSymbol {
            get {
                return this.tickerSymbolField;
            }
            set {
                this.tickerSymbolField = value;
                this.RaisePropertyChanged("TickerSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=112)]
        public string Tradestyle {
            get {
                return this.tradestyleField;
            }
            set {
                this.tradestyleField = value;
                this.RaisePropertyChanged("Tradestyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=113)]
        public UserRecordAccess UserRecordAccess {
            get {
                return this.userRecordAccessField;
            }
            set {
                this.userRecordAccessField = value;
                this.RaisePropertyChanged("UserRecordAccess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=114)]
        public string Website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
                this.RaisePropertyChanged("Website");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=115)]
        public string YearStarted {
            get {
                return this.yearStartedField;
            }
            set {
                this.yearStartedField = value;
                this.RaisePropertyChanged("YearStarted");
            }
        }
    }

}
