namespace EventPlannerModule.com.transaxgateway.secure {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://secure.transaxgateway.com/roxapi/")]
    public partial class TransactionAPIParams {
        
        private string gatewayUsernameField;
        
        private string gatewayPasswordField;
        
        private string accountNumberField;
        
        private string transactionAPIKeyField;
        
        private string amountField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string companyField;
        
        private string address1Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string phoneField;
        
        private string emailField;
        
        private string safe_IDField;
        
        private string transactionTypeField;
        
        private string paymentTypeField;
        
        private string startDateField;
        
        private string endDateField;
        
        private string transactionIDField;
        
        private string processorIDField;
        
        private string creditCardLast4Field;
        
        private string uniqueIdentifierField;
        
        private string statusCodeField;
        
        private string statusMsgField;
        
        private string tipAmountField;
        
        private string taxField;
        
        private string shippingField;
        
        private string orderDescriptionField;
        
        private string orderIDField;
        
        private string pONumberField;
        
        private string cCExpDateField;
        
        private string checkNameField;
        
        private string checkABALast4Field;
        
        private string checkAccountLast4Field;
        
        private string address2Field;
        
        private string countryField;
        
        private string shippingFirstNameField;
        
        private string shippingLastNameField;
        
        private string shippingCompanyField;
        
        private string shippingAddress1Field;
        
        private string shippingAddress2Field;
        
        private string shippingCityField;
        
        private string shippingStateField;
        
        private string shippingZipField;
        
        private string shippingCountryField;
        
        private string shippingEmailField;
        
        private string shippingPhoneField;
        
        private string tracking_NumberField;
        
        private string shipping_CarrierField;
        
        private string iPAddressField;
        
        private string custom_Field_1Field;
        
        private string custom_Field_2Field;
        
        private string custom_Field_3Field;
        
        private string custom_Field_4Field;
        
        private string custom_Field_5Field;
        
        private string custom_Field_6Field;
        
        private string custom_Field_7Field;
        
        private string custom_Field_8Field;
        
        private string custom_Field_9Field;
        
        private string custom_Field_10Field;
        
        private string safe_ActionField;
        
        private string receiptTypeField;
        
        private string captureField;
        
        private string bundleUploadIDField;
        
        private string settlementBatchNoField;
        
        private string gETI_StatusField;
        
        private string gETI_DepositDateField;
        
        private string settlementDateField;
        
        private string settlementStartDateField;
        
        private string settlementEndDateField;
        
        private string invoiceIDField;
        
        private string cardPresentField;
        
        private string feeToCardholderField;
        
        private string settledField;
        
        private string magHardwareField;
        
        private string masterTransactionIDField;
        
        private string transactionSourceField;
        
        public string GatewayUsername {
            get {
                return this.gatewayUsernameField;
            }
            set {
                this.gatewayUsernameField = value;
            }
        }
        
        public string GatewayPassword {
            get {
                return this.gatewayPasswordField;
            }
            set {
                this.gatewayPasswordField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public string TransactionAPIKey {
            get {
                return this.transactionAPIKeyField;
            }
            set {
                this.transactionAPIKeyField = value;
            }
        }
        
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Safe_ID {
            get {
                return this.safe_IDField;
            }
            set {
                this.safe_IDField = value;
            }
        }
        
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        public string ProcessorID {
            get {
                return this.processorIDField;
            }
            set {
                this.processorIDField = value;
            }
        }
        
        public string CreditCardLast4 {
            get {
                return this.creditCardLast4Field;
            }
            set {
                this.creditCardLast4Field = value;
            }
        }
        
        public string UniqueIdentifier {
            get {
                return this.uniqueIdentifierField;
            }
            set {
                this.uniqueIdentifierField = value;
            }
        }
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string StatusMsg {
            get {
                return this.statusMsgField;
            }
            set {
                this.statusMsgField = value;
            }
        }
        
        public string TipAmount {
            get {
                return this.tipAmountField;
            }
            set {
                this.tipAmountField = value;
            }
        }
        
        public string Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public string Shipping {
            get {
                return this.shippingField;
            }
            set {
                this.shippingField = value;
            }
        }
        
        public string OrderDescription {
            get {
                return this.orderDescriptionField;
            }
            set {
                this.orderDescriptionField = value;
            }
        }
        
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public string PONumber {
            get {
                return this.pONumberField;
            }
            set {
                this.pONumberField = value;
            }
        }
        
        public string CCExpDate {
            get {
                return this.cCExpDateField;
            }
            set {
                this.cCExpDateField = value;
            }
        }
        
        public string CheckName {
            get {
                return this.checkNameField;
            }
            set {
                this.checkNameField = value;
            }
        }
        
        public string CheckABALast4 {
            get {
                return this.checkABALast4Field;
            }
            set {
                this.checkABALast4Field = value;
            }
        }
        
        public string CheckAccountLast4 {
            get {
                return this.checkAccountLast4Field;
            }
            set {
                this.checkAccountLast4Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string ShippingFirstName {
            get {
                return this.shippingFirstNameField;
            }
            set {
                this.shippingFirstNameField = value;
            }
        }
        
        public string ShippingLastName {
            get {
                return this.shippingLastNameField;
            }
            set {
                this.shippingLastNameField = value;
            }
        }
        
        public string ShippingCompany {
            get {
                return this.shippingCompanyField;
            }
            set {
                this.shippingCompanyField = value;
            }
        }
        
        public string ShippingAddress1 {
            get {
                return this.shippingAddress1Field;
            }
            set {
                this.shippingAddress1Field = value;
            }
        }
        
        public string ShippingAddress2 {
            get {
                return this.shippingAddress2Field;
            }
            set {
                this.shippingAddress2Field = value;
            }
        }
        
        public string ShippingCity {
            get {
                return this.shippingCityField;
            }
            set {
                this.shippingCityField = value;
            }
        }
        
        public string ShippingState {
            get {
                return this.shippingStateField;
            }
            set {
                this.shippingStateField = value;
            }
        }
        
        public string ShippingZip {
            get {
                return this.shippingZipField;
            }
            set {
                this.shippingZipField = value;
            }
        }
        
        public string ShippingCountry {
            get {
                return this.shippingCountryField;
            }
            set {
                this.shippingCountryField = value;
            }
        }
        
        public string ShippingEmail {
            get {
                return this.shippingEmailField;
            }
            set {
                this.shippingEmailField = value;
            }
        }
        
        public string ShippingPhone {
            get {
                return this.shippingPhoneField;
            }
            set {
                this.shippingPhoneField = value;
            }
        }
        
        public string Tracking_Number {
            get {
                return this.tracking_NumberField;
            }
            set {
                this.tracking_NumberField = value;
            }
        }
        
        public string Shipping_Carrier {
            get {
                return this.shipping_CarrierField;
            }
            set {
                this.shipping_CarrierField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public string Custom_Field_1 {
            get {
                return this.custom_Field_1Field;
            }
            set {
                this.custom_Field_1Field = value;
            }
        }
        
        public string Custom_Field_2 {
            get {
                return this.custom_Field_2Field;
            }
            set {
                this.custom_Field_2Field = value;
            }
        }
        
        public string Custom_Field_3 {
            get {
                return this.custom_Field_3Field;
            }
            set {
                this.custom_Field_3Field = value;
            }
        }
        
        public string Custom_Field_4 {
            get {
                return this.custom_Field_4Field;
            }
            set {
                this.custom_Field_4Field = value;
            }
        }
        
        public string Custom_Field_5 {
            get {
                return this.custom_Field_5Field;
            }
            set {
                this.custom_Field_5Field = value;
            }
        }
        
        public string Custom_Field_6 {
            get {
                return this.custom_Field_6Field;
            }
            set {
                this.custom_Field_6Field = value;
            }
        }
        
        public string Custom_Field_7 {
            get {
                return this.custom_Field_7Field;
            }
            set {
                this.custom_Field_7Field = value;
            }
        }
        
        public string Custom_Field_8 {
            get {
                return this.custom_Field_8Field;
            }
            set {
                this.custom_Field_8Field = value;
            }
        }
        
        public string Custom_Field_9 {
            get {
                return this.custom_Field_9Field;
            }
            set {
                this.custom_Field_9Field = value;
            }
        }
        
        public string Custom_Field_10 {
            get {
                return this.custom_Field_10Field;
            }
            set {
                this.custom_Field_10Field = value;
            }
        }
        
        public string Safe_Action {
            get {
                return this.safe_ActionField;
            }
            set {
                this.safe_ActionField = value;
            }
        }
        
        public string ReceiptType {
            get {
                return this.receiptTypeField;
            }
            set {
                this.receiptTypeField = value;
            }
        }
        
        public string Capture {
            get {
                return this.captureField;
            }
            set {
                this.captureField = value;
            }
        }
        
        public string BundleUploadID {
            get {
                return this.bundleUploadIDField;
            }
            set {
                this.bundleUploadIDField = value;
            }
        }
        
        public string SettlementBatchNo {
            get {
                return this.settlementBatchNoField;
            }
            set {
                this.settlementBatchNoField = value;
            }
        }
        
        public string GETI_Status {
            get {
                return this.gETI_StatusField;
            }
            set {
                this.gETI_StatusField = value;
            }
        }
        
        public string GETI_DepositDate {
            get {
                return this.gETI_DepositDateField;
            }
            set {
                this.gETI_DepositDateField = value;
            }
        }
        
        public string SettlementDate {
            get {
                return this.settlementDateField;
            }
            set {
                this.settlementDateField = value;
            }
        }
        
        public string SettlementStartDate {
            get {
                return this.settlementStartDateField;
            }
            set {
                this.settlementStartDateField = value;
            }
        }
        
        public string SettlementEndDate {
            get {
                return this.settlementEndDateField;
            }
            set {
                this.settlementEndDateField = value;
            }
        }
        
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        public string CardPresent {
            get {
                return this.cardPresentField;
            }
            set {
                this.cardPresentField = value;
            }
        }
        
        public string FeeToCardholder {
            get {
                return this.feeToCardholderField;
            }
            set {
                this.feeToCardholderField = value;
            }
        }
        
        public string Settled {
            get {
                return this.settledField;
            }
            set {
                this.settledField = value;
            }
        }
        
        public string MagHardware {
            get {
                return this.magHardwareField;
            }
            set {
                this.magHardwareField = value;
            }
        }
        
        public string MasterTransactionID {
            get {
                return this.masterTransactionIDField;
            }
            set {
                this.masterTransactionIDField = value;
            }
        }
        
        public string TransactionSource {
            get {
                return this.transactionSourceField;
            }
            set {
                this.transactionSourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://secure.transaxgateway.com/roxapi/")]
    public partial class Responses {
        
        private string sTATUS_CODEField;
        
        private string sTATUS_MSGField;
        
        private string tRANS_IDField;
        
        private string aUTH_CODEField;
        
        private string aVS_CODEField;
        
        private string aVS_MSGField;
        
        private string cVV2_CODEField;
        
        private string cVV2_MSGField;
        
        private string oRDERIDField;
        
        private string sAFE_IDField;
        
        private string fULLRESPONSEField;
        
        private string pOSTSTRINGField;
        
        private string bALANCEField;
        
        private string gIFTRESPONSEField;
        
        private string mERCHANT_IDField;
        
        private string cUSTOMER_MESSAGEField;
        
        private string rRNField;
        
        private string pARTIAL_AMOUNTField;
        
        private string authSourceCodeField;
        
        private string cardProductCodeField;
        
        private string commercialCardIndicatorField;
        
        private string requestedACIField;
        
        private string requestedADSField;
        
        private string returnedACIField;
        
        private string spendQualifiedIndicatorField;
        
        private string transactionIntegrityClassField;
        
        private string transSequenceNumberField;
        
        private string validationCodeField;
        
        private string pOSDataField;
        
        private string entryModeField;
        
        private string mOTOIndicatorField;
        
        private string paymentServiceIndicatorField;
        
        private string transactionIdentifierField;
        
        private string vISAValidationCodeField;
        
        private string batchNumberField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string creditCardLast4Field;
        
        private string aVAILABLE_BALANCEField;
        
        private string creditCardExpDateField;
        
        private string creditCardFirst6Field;
        
        private string emvClientScriptField;
        
        private string transDateField;
        
        private string transTimeField;
        
        public string STATUS_CODE {
            get {
                return this.sTATUS_CODEField;
            }
            set {
                this.sTATUS_CODEField = value;
            }
        }
        
        public string STATUS_MSG {
            get {
                return this.sTATUS_MSGField;
            }
            set {
                this.sTATUS_MSGField = value;
            }
        }
        
        public string TRANS_ID {
            get {
                return this.tRANS_IDField;
            }
            set {
                this.tRANS_IDField = value;
            }
        }
        
        public string AUTH_CODE {
            get {
                return this.aUTH_CODEField;
            }
            set {
                this.aUTH_CODEField = value;
            }
        }
        
        public string AVS_CODE {
            get {
                return this.aVS_CODEField;
            }
            set {
                this.aVS_CODEField = value;
            }
        }
        
        public string AVS_MSG {
            get {
                return this.aVS_MSGField;
            }
            set {
                this.aVS_MSGField = value;
            }
        }
        
        public string CVV2_CODE {
            get {
                return this.cVV2_CODEField;
            }
            set {
                this.cVV2_CODEField = value;
            }
        }
        
        public string CVV2_MSG {
            get {
                return this.cVV2_MSGField;
            }
            set {
                this.cVV2_MSGField = value;
            }
        }
        
        public string ORDERID {
            get {
                return this.oRDERIDField;
            }
            set {
                this.oRDERIDField = value;
            }
        }
        
        public string SAFE_ID {
            get {
                return this.sAFE_IDField;
            }
            set {
                this.sAFE_IDField = value;
            }
        }
        
        public string FULLRESPONSE {
            get {
                return this.fULLRESPONSEField;
            }
            set {
                this.fULLRESPONSEField = value;
            }
        }
        
        public string POSTSTRING {
            get {
                return this.pOSTSTRINGField;
            }
            set {
                this.pOSTSTRINGField = value;
            }
        }
        
        public string BALANCE {
            get {
                return this.bALANCEField;
            }
            set {
                this.bALANCEField = value;
            }
        }
        
        public string GIFTRESPONSE {
            get {
                return this.gIFTRESPONSEField;
            }
            set {
                this.gIFTRESPONSEField = value;
            }
        }
        
        public string MERCHANT_ID {
            get {
                return this.mERCHANT_IDField;
            }
            set {
                this.mERCHANT_IDField = value;
            }
        }
        
        public string CUSTOMER_MESSAGE {
            get {
                return this.cUSTOMER_MESSAGEField;
            }
            set {
                this.cUSTOMER_MESSAGEField = value;
            }
        }
        
        public string RRN {
            get {
                return this.rRNField;
            }
            set {
                this.rRNField = value;
            }
        }
        
        public string PARTIAL_AMOUNT {
            get {
                return this.pARTIAL_AMOUNTField;
            }
            set {
                this.pARTIAL_AMOUNTField = value;
            }
        }
        
        public string AuthSourceCode {
            get {
                return this.authSourceCodeField;
            }
            set {
                this.authSourceCodeField = value;
            }
        }
        
        public string CardProductCode {
            get {
                return this.cardProductCodeField;
            }
            set {
                this.cardProductCodeField = value;
            }
        }
        
        public string CommercialCardIndicator {
            get {
                return this.commercialCardIndicatorField;
            }
            set {
                this.commercialCardIndicatorField = value;
            }
        }
        
        public string RequestedACI {
            get {
                return this.requestedACIField;
            }
            set {
                this.requestedACIField = value;
            }
        }
        
        public string RequestedADS {
            get {
                return this.requestedADSField;
            }
            set {
                this.requestedADSField = value;
            }
        }
        
        public string ReturnedACI {
            get {
                return this.returnedACIField;
            }
            set {
                this.returnedACIField = value;
            }
        }
        
        public string SpendQualifiedIndicator {
            get {
                return this.spendQualifiedIndicatorField;
            }
            set {
                this.spendQualifiedIndicatorField = value;
            }
        }
        
        public string TransactionIntegrityClass {
            get {
                return this.transactionIntegrityClassField;
            }
            set {
                this.transactionIntegrityClassField = value;
            }
        }
        
        public string TransSequenceNumber {
            get {
                return this.transSequenceNumberField;
            }
            set {
                this.transSequenceNumberField = value;
            }
        }
        
        public string ValidationCode {
            get {
                return this.validationCodeField;
            }
            set {
                this.validationCodeField = value;
            }
        }
        
        public string POSData {
            get {
                return this.pOSDataField;
            }
            set {
                this.pOSDataField = value;
            }
        }
        
        public string EntryMode {
            get {
                return this.entryModeField;
            }
            set {
                this.entryModeField = value;
            }
        }
        
        public string MOTOIndicator {
            get {
                return this.mOTOIndicatorField;
            }
            set {
                this.mOTOIndicatorField = value;
            }
        }
        
        public string PaymentServiceIndicator {
            get {
                return this.paymentServiceIndicatorField;
            }
            set {
                this.paymentServiceIndicatorField = value;
            }
        }
        
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }
        
        public string VISAValidationCode {
            get {
                return this.vISAValidationCodeField;
            }
            set {
                this.vISAValidationCodeField = value;
            }
        }
        
        public string BatchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string CreditCardLast4 {
            get {
                return this.creditCardLast4Field;
            }
            set {
                this.creditCardLast4Field = value;
            }
        }
        
        public string AVAILABLE_BALANCE {
            get {
                return this.aVAILABLE_BALANCEField;
            }
            set {
                this.aVAILABLE_BALANCEField = value;
            }
        }
        
        public string CreditCardExpDate {
            get {
                return this.creditCardExpDateField;
            }
            set {
                this.creditCardExpDateField = value;
            }
        }
        
        public string CreditCardFirst6 {
            get {
                return this.creditCardFirst6Field;
            }
            set {
                this.creditCardFirst6Field = value;
            }
        }
        
        public string EmvClientScript {
            get {
                return this.emvClientScriptField;
            }
            set {
                this.emvClientScriptField = value;
            }
        }
        
        public string TransDate {
            get {
                return this.transDateField;
            }
            set {
                this.transDateField = value;
            }
        }
        
        public string TransTime {
            get {
                return this.transTimeField;
            }
            set {
                this.transTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProcessTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProcessTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Responses Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Responses)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransactionAPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TransactionAPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SubmitCheckGuaranteeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SubmitCheckGuaranteeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GuaranteeResponses Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GuaranteeResponses)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmailReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
