namespace EventPlannerModule.SalesForceReference
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class ContactCleanInfo : sObject {
        private address addressField;

        private string cityField;

        private bool? cleanedByJobField;

        private bool cleanedByJobFieldSpecified;

        private bool? cleanedByUserField;

        private bool cleanedByUserFieldSpecified;

        private Contact contactField;

        private string contactIdField;

        private string contactStatusDataDotComField;

        private string countryField;

        private User createdByField;

        private string createdByIdField;

        private System.DateTime? createdDateField;

        private bool createdDateFieldSpecified;

        private string dataDotComIdField;

        private string emailField;

        private string firstNameField;

        private string geocodeAccuracyField;

        private bool? isDeletedField;

        private bool isDeletedFieldSpecified;

        private bool? isDifferentCityField;

        private bool isDifferentCityFieldSpecified;

        private bool? isDifferentCountryField;

        private bool isDifferentCountryFieldSpecified;

        private bool? isDifferentCountryCodeField;

        private bool isDifferentCountryCodeFieldSpecified;

        private bool? isDifferentEmailField;

        private bool isDifferentEmailFieldSpecified;

        private bool? isDifferentFirstNameField;

        private bool isDifferentFirstNameFieldSpecified;

        private bool? isDifferentLastNameField;

        private bool isDifferentLastNameFieldSpecified;

        private bool? isDifferentPhoneField;

        private bool isDifferentPhoneFieldSpecified;

        private bool? isDifferentPostalCodeField;

        private bool isDifferentPostalCodeFieldSpecified;

        private bool? isDifferentStateField;

        private bool isDifferentStateFieldSpecified;

        private bool? isDifferentStateCodeField;

        private bool isDifferentStateCodeFieldSpecified;

        private bool? isDifferentStreetField;

        private bool isDifferentStreetFieldSpecified;

        private bool? isDifferentTitleField;

        private bool isDifferentTitleFieldSpecified;

        private bool? isFlaggedWrongAddressField;

        private bool isFlaggedWrongAddressFieldSpecified;

        private bool? isFlaggedWrongEmailField;

        private bool isFlaggedWrongEmailFieldSpecified;

        private bool? isFlaggedWrongNameField;

        private bool isFlaggedWrongNameFieldSpecified;

        private bool? isFlaggedWrongPhoneField;

        private bool isFlaggedWrongPhoneFieldSpecified;

        private bool? isFlaggedWrongTitleField;

        private bool isFlaggedWrongTitleFieldSpecified;

        private bool? isInactiveField;

        private bool isInactiveFieldSpecified;

        private bool? isReviewedAddressField;

        private bool isReviewedAddressFieldSpecified;

        private bool? isReviewedEmailField;

        private bool isReviewedEmailFieldSpecified;

        private bool? isReviewedNameField;

        private bool isReviewedNameFieldSpecified;

        private bool? isReviewedPhoneField;

        private bool isReviewedPhoneFieldSpecified;

        private bool? isReviewedTitleField;

        private bool isReviewedTitleFieldSpecified;

        private System.DateTime? lastMatchedDateField;

        private bool lastMatchedDateFieldSpecified;

        private User lastModifiedByField;

        private string lastModifiedByIdField;

        private System.DateTime? lastModifiedDateField;

        private bool lastModifiedDateFieldSpecified;

        private string lastNameField;

        private User lastStatusChangedByField;

        private string lastStatusChangedByIdField;

        private System.DateTime? lastStatusChangedDateField;

        private bool lastStatusChangedDateFieldSpecified;

        private double? latitudeField;

        private bool latitudeFieldSpecified;

        private double? longitudeField;

        private bool longitudeFieldSpecified;

        private string nameField;

        private string phoneField;

        private string postalCodeField;

        private string stateField;

        private string streetField;

        private System.DateTime? systemModstampField;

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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public bool? CleanedByJob {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public bool? CleanedByUser {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Contact Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
                this.RaisePropertyChanged("Contact");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
                this.RaisePropertyChanged("ContactId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.DateTime? CreatedDate {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public bool? IsDeleted {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public bool? IsDifferentCity {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public bool? IsDifferentCountry {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public bool? IsDifferentCountryCode {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public bool? IsDifferentEmail {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public bool? IsDifferentFirstName {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public bool? IsDifferentLastName {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public bool? IsDifferentPhone {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public bool? IsDifferentPostalCode {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public bool? IsDifferentState {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public bool? IsDifferentStateCode {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public bool? IsDifferentStreet {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public bool? IsDifferentTitle {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public bool? IsFlaggedWrongAddress {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public bool? IsFlaggedWrongEmail {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public bool? IsFlaggedWrongName {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public bool? IsFlaggedWrongPhone {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public bool? IsFlaggedWrongTitle {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public bool? IsInactive {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public bool? IsReviewedAddress {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public bool? IsReviewedEmail {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public bool? IsReviewedName {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public bool? IsReviewedPhone {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public bool? IsReviewedTitle {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.DateTime? LastMatchedDate {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.DateTime? LastModifiedDate {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.DateTime? LastStatusChangedDate {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public double? Latitude {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public double? Longitude {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.DateTime? SystemModstamp {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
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
