#pragma warning disable 1591

namespace EventPlannerModule.com.transaxgateway.secure {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RoXAPISoap", Namespace="https://secure.transaxgateway.com/roxapi/")]
    public class RoXAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ProcessTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransactionAPIOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitCheckGuaranteeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailReceiptOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RoXAPI() {
            this.Url = global::EventPlannerModule.Properties.Settings.Default.EventPlannerModule_com_transaxgateway_secure_RoXAPI;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ProcessTransactionCompletedEventHandler ProcessTransactionCompleted;
        
        public event TransactionAPICompletedEventHandler TransactionAPICompleted;
        
        public event SubmitCheckGuaranteeCompletedEventHandler SubmitCheckGuaranteeCompleted;
        
        public event EmailReceiptCompletedEventHandler EmailReceiptCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://secure.transaxgateway.com/roxapi/ProcessTransaction", RequestNamespace="https://secure.transaxgateway.com/roxapi/", ResponseNamespace="https://secure.transaxgateway.com/roxapi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Responses ProcessTransaction(Params objparameters) {
            object[] results = this.Invoke("ProcessTransaction", new object[] {
                        objparameters});
            return ((Responses)(results[0]));
        }
        
        public void ProcessTransactionAsync(Params objparameters) {
            this.ProcessTransactionAsync(objparameters, null);
        }
        
        public void ProcessTransactionAsync(Params objparameters, object userState) {
            if ((this.ProcessTransactionOperationCompleted == null)) {
                this.ProcessTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessTransactionOperationCompleted);
            }
            this.InvokeAsync("ProcessTransaction", new object[] {
                        objparameters}, this.ProcessTransactionOperationCompleted, userState);
        }
        
        private void OnProcessTransactionOperationCompleted(object arg) {
            if ((this.ProcessTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessTransactionCompleted(this, new ProcessTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://secure.transaxgateway.com/roxapi/TransactionAPI", RequestNamespace="https://secure.transaxgateway.com/roxapi/", ResponseNamespace="https://secure.transaxgateway.com/roxapi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TransactionAPI(TransactionAPIParams objparameters) {
            object[] results = this.Invoke("TransactionAPI", new object[] {
                        objparameters});
            return ((string)(results[0]));
        }
        
        public void TransactionAPIAsync(TransactionAPIParams objparameters) {
            this.TransactionAPIAsync(objparameters, null);
        }
        
        public void TransactionAPIAsync(TransactionAPIParams objparameters, object userState) {
            if ((this.TransactionAPIOperationCompleted == null)) {
                this.TransactionAPIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransactionAPIOperationCompleted);
            }
            this.InvokeAsync("TransactionAPI", new object[] {
                        objparameters}, this.TransactionAPIOperationCompleted, userState);
        }
        
        private void OnTransactionAPIOperationCompleted(object arg) {
            if ((this.TransactionAPICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransactionAPICompleted(this, new TransactionAPICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://secure.transaxgateway.com/roxapi/SubmitCheckGuarantee", RequestNamespace="https://secure.transaxgateway.com/roxapi/", ResponseNamespace="https://secure.transaxgateway.com/roxapi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GuaranteeResponses SubmitCheckGuarantee(GuaranteeParams GuaranteeParams) {
            object[] results = this.Invoke("SubmitCheckGuarantee", new object[] {
                        GuaranteeParams});
            return ((GuaranteeResponses)(results[0]));
        }
        
        public void SubmitCheckGuaranteeAsync(GuaranteeParams GuaranteeParams) {
            this.SubmitCheckGuaranteeAsync(GuaranteeParams, null);
        }
        
        public void SubmitCheckGuaranteeAsync(GuaranteeParams GuaranteeParams, object userState) {
            if ((this.SubmitCheckGuaranteeOperationCompleted == null)) {
                this.SubmitCheckGuaranteeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitCheckGuaranteeOperationCompleted);
            }
            this.InvokeAsync("SubmitCheckGuarantee", new object[] {
                        GuaranteeParams}, this.SubmitCheckGuaranteeOperationCompleted, userState);
        }
        
        private void OnSubmitCheckGuaranteeOperationCompleted(object arg) {
            if ((this.SubmitCheckGuaranteeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitCheckGuaranteeCompleted(this, new SubmitCheckGuaranteeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://secure.transaxgateway.com/roxapi/EmailReceipt", RequestNamespace="https://secure.transaxgateway.com/roxapi/", ResponseNamespace="https://secure.transaxgateway.com/roxapi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EmailReceipt(string GatewayUserName, string GatewayPassword, int AccountNumber, int TransactionID, string ToEmailAddress) {
            object[] results = this.Invoke("EmailReceipt", new object[] {
                        GatewayUserName,
                        GatewayPassword,
                        AccountNumber,
                        TransactionID,
                        ToEmailAddress});
            return ((string)(results[0]));
        }
        
        public void EmailReceiptAsync(string GatewayUserName, string GatewayPassword, int AccountNumber, int TransactionID, string ToEmailAddress) {
            this.EmailReceiptAsync(GatewayUserName, GatewayPassword, AccountNumber, TransactionID, ToEmailAddress, null);
        }
        
        public void EmailReceiptAsync(string GatewayUserName, string GatewayPassword, int AccountNumber, int TransactionID, string ToEmailAddress, object userState) {
            if ((this.EmailReceiptOperationCompleted == null)) {
                this.EmailReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailReceiptOperationCompleted);
            }
            this.InvokeAsync("EmailReceipt", new object[] {
                        GatewayUserName,
                        GatewayPassword,
                        AccountNumber,
                        TransactionID,
                        ToEmailAddress}, this.EmailReceiptOperationCompleted, userState);
        }
        
        private void OnEmailReceiptOperationCompleted(object arg) {
            if ((this.EmailReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailReceiptCompleted(this, new EmailReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://secure.transaxgateway.com/roxapi/")]
    public class Params {
        
        private string amountField;
        
        private string transactionTypeField;
        
        private string gatewayUserNameField;
        
        private string gatewayPasswordField;
        
        private string paymentTypeField;
        
        private string cCNumberField;
        
        private string cVVField;
        
        private string cCExpDateField;
        
        private string address1Field;
        
        private string cityField;
        
        private string stateField;
        
        private string eMailField;
        
        private string phoneField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string tipAmountField;
        
        private string taxField;
        
        private string shippingField;
        
        private string orderDescriptionField;
        
        private string orderIDField;
        
        private string pONumberField;
        
        private string checkNameField;
        
        private string checkABAField;
        
        private string checkAccountField;
        
        private string accountHolderTypeField;
        
        private string accountTypeField;
        
        private string secCodeField;
        
        private string companyField;
        
        private string address2Field;
        
        private string zipField;
        
        private string countryField;
        
        private string faxField;
        
        private string websiteField;
        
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
        
        private string shippingFaxField;
        
        private string processorIDField;
        
        private string transactionIDField;
        
        private string tracking_NumberField;
        
        private string shipping_CarrierField;
        
        private string iPAddressField;
        
        private string track1Field;
        
        private string track2Field;
        
        private string track3Field;
        
        private string track_TypeField;
        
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
        
        private string sAFE_ActionField;
        
        private string sAFE_IDField;
        
        private string receiptTypeField;
        
        private string mICRField;
        
        private string mICRSymbolSetField;
        
        private string checkFrontTIFFField;
        
        private string checkBackTIFFField;
        
        private string checkFrontJPEGField;
        
        private string checkBackJPEGField;
        
        private string checkNumberField;
        
        private string terminal_IDField;
        
        private string cCNumber2Field;
        
        private string clerk_IDField;
        
        private string billing_CodeField;
        
        private string invoiceIDField;
        
        private string batchIDField;
        
        private string dLNumberField;
        
        private string dLStateField;
        
        private string identityVerificationField;
        
        private string courtesyCardIDField;
        
        private string magDataField;
        
        private string magHardwareField;
        
        private string qBCustomerNameField;
        
        private string forceCodeField;
        
        private string checkGuaranteeIDField;
        
        private string scanTypeField;
        
        private string personalIdentificationNumberField;
        
        private string dUKPTNumberField;
        
        private string cashBackField;
        
        private string pOSANetworkIDField;
        
        private string pOSAUPCDataField;
        
        private string pOSStandInIndicatorField;
        
        private string pOSASAFField;
        
        private string partialAmountField;
        
        private string customerIDField;
        
        private string eBPPAccountNameField;
        
        private string eBPPAccountNumberField;
        
        private string paymentOriginField;
        
        private string geti_Verification_OnlyField;
        
        private string requestIPAddressField;
        
        private string additionalFeeField;
        
        private string additionalFeeTxtField;
        
        private string feeToCardholderField;
        
        private string feeToCardholderTxtField;
        
        private string intrnlInvHdrField;
        
        private string uniqueIdentifierField;
        
        private string emvDataField;
        
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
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
        
        public string GatewayUserName {
            get {
                return this.gatewayUserNameField;
            }
            set {
                this.gatewayUserNameField = value;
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
        
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public string CCNumber {
            get {
                return this.cCNumberField;
            }
            set {
                this.cCNumberField = value;
            }
        }
        
        public string CVV {
            get {
                return this.cVVField;
            }
            set {
                this.cVVField = value;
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
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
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
        
        public string CheckName {
            get {
                return this.checkNameField;
            }
            set {
                this.checkNameField = value;
            }
        }
        
        public string CheckABA {
            get {
                return this.checkABAField;
            }
            set {
                this.checkABAField = value;
            }
        }
        
        public string CheckAccount {
            get {
                return this.checkAccountField;
            }
            set {
                this.checkAccountField = value;
            }
        }
        
        public string AccountHolderType {
            get {
                return this.accountHolderTypeField;
            }
            set {
                this.accountHolderTypeField = value;
            }
        }
        
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public string SecCode {
            get {
                return this.secCodeField;
            }
            set {
                this.secCodeField = value;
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
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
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
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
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
        
        public string ShippingFax {
            get {
                return this.shippingFaxField;
            }
            set {
                this.shippingFaxField = value;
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
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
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
        
        public string Track1 {
            get {
                return this.track1Field;
            }
            set {
                this.track1Field = value;
            }
        }
        
        public string Track2 {
            get {
                return this.track2Field;
            }
            set {
                this.track2Field = value;
            }
        }
        
        public string Track3 {
            get {
                return this.track3Field;
            }
            set {
                this.track3Field = value;
            }
        }
        
        public string Track_Type {
            get {
                return this.track_TypeField;
            }
            set {
                this.track_TypeField = value;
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
        
        public string SAFE_Action {
            get {
                return this.sAFE_ActionField;
            }
            set {
                this.sAFE_ActionField = value;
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
        
        public string ReceiptType {
            get {
                return this.receiptTypeField;
            }
            set {
                this.receiptTypeField = value;
            }
        }
        
        public string MICR {
            get {
                return this.mICRField;
            }
            set {
                this.mICRField = value;
            }
        }
        
        public string MICRSymbolSet {
            get {
                return this.mICRSymbolSetField;
            }
            set {
                this.mICRSymbolSetField = value;
            }
        }
        
        public string CheckFrontTIFF {
            get {
                return this.checkFrontTIFFField;
            }
            set {
                this.checkFrontTIFFField = value;
            }
        }
        
        public string CheckBackTIFF {
            get {
                return this.checkBackTIFFField;
            }
            set {
                this.checkBackTIFFField = value;
            }
        }
        
        public string CheckFrontJPEG {
            get {
                return this.checkFrontJPEGField;
            }
            set {
                this.checkFrontJPEGField = value;
            }
        }
        
        public string CheckBackJPEG {
            get {
                return this.checkBackJPEGField;
            }
            set {
                this.checkBackJPEGField = value;
            }
        }
        
        public string CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
            }
        }
        
        public string Terminal_ID {
            get {
                return this.terminal_IDField;
            }
            set {
                this.terminal_IDField = value;
            }
        }
        
        public string CCNumber2 {
            get {
                return this.cCNumber2Field;
            }
            set {
                this.cCNumber2Field = value;
            }
        }
        
        public string Clerk_ID {
            get {
                return this.clerk_IDField;
            }
            set {
                this.clerk_IDField = value;
            }
        }
        
        public string Billing_Code {
            get {
                return this.billing_CodeField;
            }
            set {
                this.billing_CodeField = value;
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
        
        public string BatchID {
            get {
                return this.batchIDField;
            }
            set {
                this.batchIDField = value;
            }
        }
        
        public string DLNumber {
            get {
                return this.dLNumberField;
            }
            set {
                this.dLNumberField = value;
            }
        }
        
        public string DLState {
            get {
                return this.dLStateField;
            }
            set {
                this.dLStateField = value;
            }
        }
        
        public string IdentityVerification {
            get {
                return this.identityVerificationField;
            }
            set {
                this.identityVerificationField = value;
            }
        }
        
        public string CourtesyCardID {
            get {
                return this.courtesyCardIDField;
            }
            set {
                this.courtesyCardIDField = value;
            }
        }
        
        public string MagData {
            get {
                return this.magDataField;
            }
            set {
                this.magDataField = value;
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
        
        public string QBCustomerName {
            get {
                return this.qBCustomerNameField;
            }
            set {
                this.qBCustomerNameField = value;
            }
        }
        
        public string ForceCode {
            get {
                return this.forceCodeField;
            }
            set {
                this.forceCodeField = value;
            }
        }
        
        public string CheckGuaranteeID {
            get {
                return this.checkGuaranteeIDField;
            }
            set {
                this.checkGuaranteeIDField = value;
            }
        }
        
        public string ScanType {
            get {
                return this.scanTypeField;
            }
            set {
                this.scanTypeField = value;
            }
        }
        
        public string PersonalIdentificationNumber {
            get {
                return this.personalIdentificationNumberField;
            }
            set {
                this.personalIdentificationNumberField = value;
            }
        }
        
        public string DUKPTNumber {
            get {
                return this.dUKPTNumberField;
            }
            set {
                this.dUKPTNumberField = value;
            }
        }
        
        public string CashBack {
            get {
                return this.cashBackField;
            }
            set {
                this.cashBackField = value;
            }
        }
        
        public string POSANetworkID {
            get {
                return this.pOSANetworkIDField;
            }
            set {
                this.pOSANetworkIDField = value;
            }
        }
        
        public string POSAUPCData {
            get {
                return this.pOSAUPCDataField;
            }
            set {
                this.pOSAUPCDataField = value;
            }
        }
        
        public string POSStandInIndicator {
            get {
                return this.pOSStandInIndicatorField;
            }
            set {
                this.pOSStandInIndicatorField = value;
            }
        }
        
        public string POSASAF {
            get {
                return this.pOSASAFField;
            }
            set {
                this.pOSASAFField = value;
            }
        }
        
        public string PartialAmount {
            get {
                return this.partialAmountField;
            }
            set {
                this.partialAmountField = value;
            }
        }
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string EBPPAccountName {
            get {
                return this.eBPPAccountNameField;
            }
            set {
                this.eBPPAccountNameField = value;
            }
        }
        
        public string EBPPAccountNumber {
            get {
                return this.eBPPAccountNumberField;
            }
            set {
                this.eBPPAccountNumberField = value;
            }
        }
        
        public string PaymentOrigin {
            get {
                return this.paymentOriginField;
            }
            set {
                this.paymentOriginField = value;
            }
        }
        
        public string Geti_Verification_Only {
            get {
                return this.geti_Verification_OnlyField;
            }
            set {
                this.geti_Verification_OnlyField = value;
            }
        }
        
        public string RequestIPAddress {
            get {
                return this.requestIPAddressField;
            }
            set {
                this.requestIPAddressField = value;
            }
        }
        
        public string AdditionalFee {
            get {
                return this.additionalFeeField;
            }
            set {
                this.additionalFeeField = value;
            }
        }
        
        public string AdditionalFeeTxt {
            get {
                return this.additionalFeeTxtField;
            }
            set {
                this.additionalFeeTxtField = value;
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
        
        public string FeeToCardholderTxt {
            get {
                return this.feeToCardholderTxtField;
            }
            set {
                this.feeToCardholderTxtField = value;
            }
        }
        
        public string IntrnlInvHdr {
            get {
                return this.intrnlInvHdrField;
            }
            set {
                this.intrnlInvHdrField = value;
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
        
        public string EmvData {
            get {
                return this.emvDataField;
            }
            set {
                this.emvDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://secure.transaxgateway.com/roxapi/")]
    public class GuaranteeResponses {
        
        private string fileStatusField;
        
        private string recordsProcessedField;
        
        private string recordsRejectedField;
        
        private string transactionIDField;
        
        private string responseCodeField;
        
        private string responseField;
        
        private string responseTextField;
        
        public string FileStatus {
            get {
                return this.fileStatusField;
            }
            set {
                this.fileStatusField = value;
            }
        }
        
        public string RecordsProcessed {
            get {
                return this.recordsProcessedField;
            }
            set {
                this.recordsProcessedField = value;
            }
        }
        
        public string RecordsRejected {
            get {
                return this.recordsRejectedField;
            }
            set {
                this.recordsRejectedField = value;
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
        
        public string ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        public string Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        public string ResponseText {
            get {
                return this.responseTextField;
            }
            set {
                this.responseTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://secure.transaxgateway.com/roxapi/")]
    public class GuaranteeParams {
        
        private string gatewayUserNameField;
        
        private string gatewayPasswordField;
        
        private string transactionTypeField;
        
        private string checkNumberField;
        
        private string checkABAField;
        
        private string checkAccountField;
        
        private string amountField;
        
        private string nameOnCheckField;
        
        private string dLNumberField;
        
        private string dLStateField;
        
        private string phoneField;
        
        private string mICRField;
        
        private string reference_1Field;
        
        private string reference_2Field;
        
        private string cashierField;
        
        private string commentField;
        
        private string checkFrontTIFFField;
        
        private string checkBackTIFFField;
        
        public string GatewayUserName {
            get {
                return this.gatewayUserNameField;
            }
            set {
                this.gatewayUserNameField = value;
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
        
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public string CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
            }
        }
        
        public string CheckABA {
            get {
                return this.checkABAField;
            }
            set {
                this.checkABAField = value;
            }
        }
        
        public string CheckAccount {
            get {
                return this.checkAccountField;
            }
            set {
                this.checkAccountField = value;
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
        
        public string NameOnCheck {
            get {
                return this.nameOnCheckField;
            }
            set {
                this.nameOnCheckField = value;
            }
        }
        
        public string DLNumber {
            get {
                return this.dLNumberField;
            }
            set {
                this.dLNumberField = value;
            }
        }
        
        public string DLState {
            get {
                return this.dLStateField;
            }
            set {
                this.dLStateField = value;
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
        
        public string MICR {
            get {
                return this.mICRField;
            }
            set {
                this.mICRField = value;
            }
        }
        
        public string Reference_1 {
            get {
                return this.reference_1Field;
            }
            set {
                this.reference_1Field = value;
            }
        }
        
        public string Reference_2 {
            get {
                return this.reference_2Field;
            }
            set {
                this.reference_2Field = value;
            }
        }
        
        public string Cashier {
            get {
                return this.cashierField;
            }
            set {
                this.cashierField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string CheckFrontTIFF {
            get {
                return this.checkFrontTIFFField;
            }
            set {
                this.checkFrontTIFFField = value;
            }
        }
        
        public string CheckBackTIFF {
            get {
                return this.checkBackTIFFField;
            }
            set {
                this.checkBackTIFFField = value;
            }
        }
    }
}

#pragma warning restore 1591
