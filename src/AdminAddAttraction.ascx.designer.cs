namespace EventPlannerModule
{
    public partial class AdminAddAttraction
    {
        protected global::DotNetNuke.UI.UserControls.TextEditor txtDescription;
        protected global::System.Web.UI.WebControls.Panel pnlErrors;
        protected global::System.Web.UI.WebControls.Label lblResult;
        protected global::System.Web.UI.WebControls.Label lblEventDetails;
        protected global::System.Web.UI.WebControls.Label Label22;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liAttributes;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlModeration;
        protected global::System.Web.UI.WebControls.Label Label16;
        protected global::System.Web.UI.WebControls.TextBox txtGeoCodePostCode;
        protected global::System.Web.UI.WebControls.HyperLink hypSearch;
        protected global::System.Web.UI.UserControl lblAttractionName;
        protected global::System.Web.UI.WebControls.TextBox txtAttractionName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfCategory;
        protected global::System.Web.UI.UserControl lblIsArchived;
        protected global::System.Web.UI.WebControls.CheckBox chkIsArchived;
        protected global::System.Web.UI.UserControl lblLatitude;
        protected global::System.Web.UI.WebControls.TextBox txtLatitude;
        protected global::System.Web.UI.WebControls.Label lblMapNotes;
        protected global::System.Web.UI.UserControl lblLongitude;
        protected global::System.Web.UI.WebControls.TextBox txtLongitude;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.UserControl lblAddress1;
        protected global::System.Web.UI.WebControls.TextBox txtAddress1;
        protected global::System.Web.UI.UserControl lblAddress2;
        protected global::System.Web.UI.WebControls.TextBox txtAddress2;
        protected global::System.Web.UI.UserControl lblCity;
        protected global::System.Web.UI.WebControls.TextBox txtCity;
        protected global::System.Web.UI.UserControl lblStoreRegion;
        protected global::System.Web.UI.WebControls.DropDownList ddlStoreRegion;
        protected global::System.Web.UI.WebControls.TextBox txtStoreRegion;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfStoreRegion;
        protected global::System.Web.UI.UserControl lblPostcode;
        protected global::System.Web.UI.WebControls.TextBox txtPostcode;
        protected global::System.Web.UI.UserControl lblCountry;
        protected global::System.Web.UI.WebControls.DropDownList ddlStoreCountry;
        protected global::System.Web.UI.UserControl lblTelephone;
        protected global::System.Web.UI.WebControls.TextBox txtTelephone;
        protected global::System.Web.UI.UserControl lblSummary;
        protected global::System.Web.UI.WebControls.TextBox txtSummary;
        protected global::System.Web.UI.UserControl lblSocialMedia;
        protected global::System.Web.UI.WebControls.TextBox txtSocialMediaCode;
        protected global::System.Web.UI.UserControl lblDescription;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlEventOwner;
        protected global::System.Web.UI.UserControl lblAttractionOwner;
        protected global::System.Web.UI.WebControls.DropDownList ddlAttractionOwner;
        protected global::System.Web.UI.UserControl lblAttractionImage;
        protected global::System.Web.UI.WebControls.FileUpload fuAttractionImage;
        protected global::System.Web.UI.WebControls.HyperLink hypCurrentImage;
        protected global::System.Web.UI.WebControls.Repeater rpOpeningTimes;
        protected global::System.Web.UI.WebControls.Repeater rpCategories;
        protected global::System.Web.UI.WebControls.Panel pnlAttribute;
        protected global::System.Web.UI.WebControls.Panel pnlModerationTab;
        protected global::System.Web.UI.WebControls.Label lblModerationHelp;
        protected global::System.Web.UI.UserControl lblMessageToUser;
        protected global::System.Web.UI.WebControls.TextBox txtModerationMessageToUser;
        protected global::System.Web.UI.WebControls.LinkButton lnkAcceptChanges;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
        protected global::System.Web.UI.WebControls.Label lblNoEmail;
        protected global::System.Web.UI.WebControls.LinkButton lnlSave;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    }
}
