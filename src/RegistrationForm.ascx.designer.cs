namespace EventPlannerModule
{
    public partial class RegistrationForm
    {
        protected global::System.Web.UI.WebControls.Panel pnlStandardHeaderInfo;
        protected global::System.Web.UI.WebControls.Label lblBillingAddress;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlCopy;
        protected global::System.Web.UI.WebControls.Label lblCopyDetails;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlCompanyName;
        protected global::System.Web.UI.WebControls.Label Label11;
        protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlTitle;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DropDownList ddlTitle;
        protected global::System.Web.UI.WebControls.Label lblFirstName;
        protected global::System.Web.UI.WebControls.TextBox txtFirstName;
        protected global::System.Web.UI.WebControls.Label lblSurname;
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlAddress1;
        protected global::System.Web.UI.WebControls.Label lblAddress1;
        protected global::System.Web.UI.WebControls.TextBox txtAddress1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlAddress2;
        protected global::System.Web.UI.WebControls.Label lblAddress2;
        protected global::System.Web.UI.WebControls.TextBox txtAddress2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlCity;
        protected global::System.Web.UI.WebControls.Label lblCity;
        protected global::System.Web.UI.WebControls.TextBox txtCity;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlRegion;
        protected global::System.Web.UI.WebControls.Label lblRegion;
        protected global::System.Web.UI.WebControls.TextBox txtRegion;
        protected global::System.Web.UI.WebControls.DropDownList ddlRegion;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlCountry;
        protected global::System.Web.UI.WebControls.Label lblCountry;
        protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlZipcode;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtZipCode;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlTelephone;
        protected global::System.Web.UI.WebControls.Label lblTelephoneNumber;
        protected global::System.Web.UI.WebControls.TextBox txtTelephoneNumber;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlMobileNumber;
        protected global::System.Web.UI.WebControls.Label Label13;
        protected global::System.Web.UI.WebControls.TextBox txtMobileNumber;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlFaxNumber;
        protected global::System.Web.UI.WebControls.Label Label14;
        protected global::System.Web.UI.WebControls.TextBox txtFaxNumber;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlEmailAddress;
        protected global::System.Web.UI.WebControls.Label lblEmailAddress;
        protected global::System.Web.UI.WebControls.TextBox txtEmailAddress;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlTicketHeader;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlFixedPrice;
        protected global::System.Web.UI.WebControls.Label lblTicketsRequired;
        protected global::System.Web.UI.WebControls.TextBox txtFixedPriceTicketQuantity;
        protected global::System.Web.UI.WebControls.DropDownList ddlFixedPriceQty;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlPriceTiers;
        protected global::System.Web.UI.WebControls.Repeater rpPriceTiers;
        protected global::System.Web.UI.WebControls.Repeater rpSignUpQuestions;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlAdditionalInformation;
        protected global::System.Web.UI.WebControls.Label lblAdditionalInformation;
        protected global::System.Web.UI.WebControls.TextBox txtAdditionalInformation;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlTermsAndConditions;
        protected global::System.Web.UI.WebControls.CheckBox chkAgreeToTermsAndConditions;
    }
}
