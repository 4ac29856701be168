/*
 * Shows the module's license status and type, plus the expiry date for developer licenses, as
 * reported by EventPlannerLicenseValidator. It also accepts a new license uploaded as an .xml
 * file. Page_Load fills the labels on every request. ASP.NET raises control events after Load, so
 * an upload stores the new license text and then calls LoadPage again to show the updated state.
 */
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.License;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    using System;
    using System.Data;

    public partial class LicenseAdmin : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void LoadPage()
        {
            // A new validator is built on each load, so the labels reflect whatever it reports at
            // that moment.
            var validator = new EventPlannerLicenseValidator(new LicenseValidator());

            // Results other than Valid, and a TrialExpired result on a non-developer license, show
            // a dash as the license type.
            switch (validator.IsValid)
            {
                case EventPlannerLicenseResult.NotInstalled:
                    lblLicenseStatus.Text = Localization.GetString("lblStoreNotInstalled.Text", LocalResourceFile);
                    lblLicType.Text = Localization.GetString("lblDash.Text", LocalResourceFile);
                    break;
                case EventPlannerLicenseResult.TrialExpired:
                    lblLicenseStatus.Text = Localization.GetString("lblTrialExpired.Text", LocalResourceFile);
                    if (validator.LicenseType == EventPlannerLicenseType.developer)
                    {
                        lblLicType.Text = Localization.GetString("lblDeveloper.Text", LocalResourceFile);
                        // The expiry date is shown only for developer licenses, and only when a
                        // date is present.
                        if (validator.ExpiryDate.HasValue)
                            lblLicenseExpiryValue.Text = validator.ExpiryDate.Value.ToLongDateString();
                    }
                    else
                        lblLicType.Text = Localization.GetString("lblDash.Text", LocalResourceFile);
                    break;
                case EventPlannerLicenseResult.MissingOrInvalidHmac:
                    lblLicenseStatus.Text = Localization.GetString("lblInvalidLicense.Text", LocalResourceFile);
                    lblLicType.Text = Localization.GetString("lblDash.Text", LocalResourceFile);
                    break;
                case EventPlannerLicenseResult.TrialPeriod:
                    lblLicenseStatus.Text = Localization.GetString("lblTrialPeriod.Text", LocalResourceFile);
                    lblLicType.Text = Localization.GetString("lblDash.Text", LocalResourceFile);
                    break;
                case EventPlannerLicenseResult.Valid:
                    lblLicenseStatus.Text = Localization.GetString("lblValidLicense.Text", LocalResourceFile);
                    switch (validator.LicenseType)
                    {
                        case EventPlannerLicenseType.portal:
                            lblLicType.Text = Localization.GetString("lblPortal.Text", LocalResourceFile);
                            break;
                        case EventPlannerLicenseType.unlimited:
                            lblLicType.Text = Localization.GetString("lblUnlimited.Text", LocalResourceFile);
                            break;
                        case EventPlannerLicenseType.developer:
                            lblLicType.Text = Localization.GetString("lblDeveloper.Text", LocalResourceFile);
                            if (validator.ExpiryDate.HasValue)
                                lblLicenseExpiryValue.Text = validator.ExpiryDate.Value.ToLongDateString();
                            break;
                        // Any other license type under a valid result is shown as an error.
                        default:
                            lblLicType.Text = Localization.GetString("lblError.Text", LocalResourceFile);
                            break;
                    }
                    break;
            }

        }

        protected void lnkUpload_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Both checks must pass; "license.XML" is accepted because the extension test ignores
            // case, while a non-xml file is ignored with no message.
            if (fileUpload.HasFile && fileUpload.FileName.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase))
            {
                // get license data
                var lic = EventController.GetLicenseDetails();

                // insert license data
                if (lic != null)
                {
                    // The whole file is read as UTF-8 and replaces the stored license text.
                    var sr = new System.IO.StreamReader(fileUpload.FileContent, System.Text.Encoding.UTF8);
                    lic.License = sr.ReadToEnd();
                    sr.Close();

                    EventController.InsertUpdateLicenseData(lic);

                    // Both cache entries are removed and LicenseChanged is called before LoadPage
                    // runs, so the refresh happens after the stored license has changed.
                    Cache.Remove("EVENT_PLANNER_LICENSE_VALID");
                    Cache.Remove("EVENT_PLANNER_LICENSE_DATA");
                    LicenseValidator.LicenseChanged();

                    // refresh data
                    LoadPage();
                }
            }
        }

    }
}
