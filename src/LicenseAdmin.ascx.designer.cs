namespace EventPlannerModule
{
    public partial class LicenseAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;

        protected global::System.Web.UI.UserControl lblLicenseStatusText;

        protected global::System.Web.UI.WebControls.Label lblLicenseStatus;

        protected global::System.Web.UI.UserControl lblLicenseType;

        protected global::System.Web.UI.WebControls.Label lblLicType;

        protected global::System.Web.UI.UserControl lblLicenseExpiry;

        protected global::System.Web.UI.WebControls.Label lblLicenseExpiryValue;

        protected global::System.Web.UI.UserControl lblUpload;

        protected global::System.Web.UI.WebControls.FileUpload fileUpload;

        protected global::System.Web.UI.WebControls.LinkButton lnkUpload;
    }
}
