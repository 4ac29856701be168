namespace EventPlannerModule.SalesForceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sobject.enterprise.soap.sforce.com")]
    public class DatacloudCompany : sObject {
        
        private System.Nullable<int> activeContactsField;
        
        private bool activeContactsFieldSpecified;
        
        private System.Nullable<double> annualRevenueField;
        
        private bool annualRevenueFieldSpecified;
        
        private string cityField;
        
        private string companyIdField;
        
        private string countryField;
        
        private string descriptionField;
        
        private string dunsNumberField;
        
        private System.Nullable<double> employeeQuantityGrowthRateField;
        
        private bool employeeQuantityGrowthRateFieldSpecified;
        
        private string externalIdField;
        
        private string faxField;
        
        private System.Nullable<int> fortuneRankField;
        
        private bool fortuneRankFieldSpecified;
        
        private string includedInSnP500Field;
        
        private string industryField;
        
        private System.Nullable<bool> isInactiveField;
        
        private bool isInactiveFieldSpecified;
        
        private System.Nullable<bool> isOwnedField;
        
        private bool isOwnedFieldSpecified;
        
        private string naicsCodeField;
        
        private string naicsDescField;
        
        private string nameField;
        
        private System.Nullable<int> numberOfEmployeesField;
        
        private bool numberOfEmployeesFieldSpecified;
        
        private string ownershipField;
        
        private string phoneField;
        
        private System.Nullable<int> premisesMeasureField;
        
        private bool premisesMeasureFieldSpecified;
        
        private string premisesMeasureReliabilityField;
        
        private string premisesMeasureUnitField;
        
        private System.Nullable<int> priorYearEmployeesField;
        
        private bool priorYearEmployeesFieldSpecified;
        
        private System.Nullable<double> priorYearRevenueField;
        
        private bool priorYearRevenueFieldSpecified;
        
        private System.Nullable<double> salesTurnoverGrowthRateField;
        
        private bool salesTurnoverGrowthRateFieldSpecified;
        
        private string sicField;
        
        private string sicDescField;
        
        private string siteField;
        
        private string stateField;
        
        private string streetField;
        
        private string tickerSymbolField;
        
        private string tradeStyleField;
        
        private System.Nullable<System.DateTime> updatedDateField;
        
        private bool updatedDateFieldSpecified;
        
        private string websiteField;
        
        private string yearStartedField;
        
        private string zipField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ActiveContacts {
            get {
                return this.activeContactsField;
            }
            set {
                this.activeContactsField = value;
                this.RaisePropertyChanged("ActiveContacts");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveContactsSpecified {
            get {
                return this.activeContactsFieldSpecified;
            }
            set {
                this.activeContactsFieldSpecified = value;
                this.RaisePropertyChanged("ActiveContactsSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string CompanyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
                this.RaisePropertyChanged("CompanyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DunsNumber {
            get {
                return this.dunsNumberField;
            }
            set {
                this.dunsNumberField = value;
                this.RaisePropertyChanged("DunsNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<double> EmployeeQuantityGrowthRate {
            get {
                return this.employeeQuantityGrowthRateField;
            }
            set {
                this.employeeQuantityGrowthRateField = value;
                this.RaisePropertyChanged("EmployeeQuantityGrowthRate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeeQuantityGrowthRateSpecified {
            get {
                return this.employeeQuantityGrowthRateFieldSpecified;
            }
            set {
                this.employeeQuantityGrowthRateFieldSpecified = value;
                this.RaisePropertyChanged("EmployeeQuantityGrowthRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> FortuneRank {
            get {
                return this.fortuneRankField;
            }
            set {
                this.fortuneRankField = value;
                this.RaisePropertyChanged("FortuneRank");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FortuneRankSpecified {
            get {
                return this.fortuneRankFieldSpecified;
            }
            set {
                this.fortuneRankFieldSpecified = value;
                this.RaisePropertyChanged("FortuneRankSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string IncludedInSnP500 {
            get {
                return this.includedInSnP500Field;
            }
            set {
                this.includedInSnP500Field = value;
                this.RaisePropertyChanged("IncludedInSnP500");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string Industry {
            get {
                return this.industryField;
            }
            set {
                this.industryField = value;
                this.RaisePropertyChanged("Industry");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<bool> IsInactive {
            get {
                return this.isInactiveField;
            }
            set {
                this.isInactiveField = value;
                this.RaisePropertyChanged("IsInactive");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<bool> IsOwned {
            get {
                return this.isOwnedField;
            }
            set {
                this.isOwnedField = value;
                this.RaisePropertyChanged("IsOwned");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOwnedSpecified {
            get {
                return this.isOwnedFieldSpecified;
            }
            set {
                this.isOwnedFieldSpecified = value;
                this.RaisePropertyChanged("IsOwnedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string NaicsCode {
            get {
                return this.naicsCodeField;
            }
            set {
                this.naicsCodeField = value;
                this.RaisePropertyChanged("NaicsCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string NaicsDesc {
            get {
                return this.naicsDescField;
            }
            set {
                this.naicsDescField = value;
                this.RaisePropertyChanged("NaicsDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> NumberOfEmployees {
            get {
                return this.numberOfEmployeesField;
            }
            set {
                this.numberOfEmployeesField = value;
                this.RaisePropertyChanged("NumberOfEmployees");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
                this.RaisePropertyChanged("Ownership");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> PremisesMeasure {
            get {
                return this.premisesMeasureField;
            }
            set {
                this.premisesMeasureField = value;
                this.RaisePropertyChanged("PremisesMeasure");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremisesMeasureSpecified {
            get {
                return this.premisesMeasureFieldSpecified;
            }
            set {
                this.premisesMeasureFieldSpecified = value;
                this.RaisePropertyChanged("PremisesMeasureSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string PremisesMeasureReliability {
            get {
                return this.premisesMeasureReliabilityField;
            }
            set {
                this.premisesMeasureReliabilityField = value;
                this.RaisePropertyChanged("PremisesMeasureReliability");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string PremisesMeasureUnit {
            get {
                return this.premisesMeasureUnitField;
            }
            set {
                this.premisesMeasureUnitField = value;
                this.RaisePropertyChanged("PremisesMeasureUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> PriorYearEmployees {
            get {
                return this.priorYearEmployeesField;
            }
            set {
                this.priorYearEmployeesField = value;
                this.RaisePropertyChanged("PriorYearEmployees");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearEmployeesSpecified {
            get {
                return this.priorYearEmployeesFieldSpecified;
            }
            set {
                this.priorYearEmployeesFieldSpecified = value;
                this.RaisePropertyChanged("PriorYearEmployeesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<double> PriorYearRevenue {
            get {
                return this.priorYearRevenueField;
            }
            set {
                this.priorYearRevenueField = value;
                this.RaisePropertyChanged("PriorYearRevenue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearRevenueSpecified {
            get {
                return this.priorYearRevenueFieldSpecified;
            }
            set {
                this.priorYearRevenueFieldSpecified = value;
                this.RaisePropertyChanged("PriorYearRevenueSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<double> SalesTurnoverGrowthRate {
            get {
                return this.salesTurnoverGrowthRateField;
            }
            set {
                this.salesTurnoverGrowthRateField = value;
                this.RaisePropertyChanged("SalesTurnoverGrowthRate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesTurnoverGrowthRateSpecified {
            get {
                return this.salesTurnoverGrowthRateFieldSpecified;
            }
            set {
                this.salesTurnoverGrowthRateFieldSpecified = value;
                this.RaisePropertyChanged("SalesTurnoverGrowthRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string Sic {
            get {
                return this.sicField;
            }
            set {
                this.sicField = value;
                this.RaisePropertyChanged("Sic");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public string SicDesc {
            get {
                return this.sicDescField;
            }
            set {
                this.sicDescField = value;
                this.RaisePropertyChanged("SicDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public string TickerSymbol {
            get {
                return this.tickerSymbolField;
            }
            set {
                this.tickerSymbolField = value;
                this.RaisePropertyChanged("TickerSymbol");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public string TradeStyle {
            get {
                return this.tradeStyleField;
            }
            set {
                this.tradeStyleField = value;
                this.RaisePropertyChanged("TradeStyle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<System.DateTime> UpdatedDate {
            get {
                return this.updatedDateField;
            }
            set {
                this.updatedDateField = value;
                this.RaisePropertyChanged("UpdatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdatedDateSpecified {
            get {
                return this.updatedDateFieldSpecified;
            }
            set {
                this.updatedDateFieldSpecified = value;
                this.RaisePropertyChanged("UpdatedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public string Website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
                this.RaisePropertyChanged("Website");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string YearStarted {
            get {
                return this.yearStartedField;
            }
            set {
                this.yearStartedField = value;
                this.RaisePropertyChanged("YearStarted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("Zip");
            }
        }
    }
}
