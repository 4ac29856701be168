/*
 * Turns the stored license record and a LicenseValidator's verdict into one
 * EventPlannerLicenseResult. The constructor keeps the validator and runs Validate at once.
 * Validate reads the record through EventController.GetLicenseDetails. With an installed license
 * it asks the validator and, for developer licenses, checks the expiry date; without one it
 * applies the 15-day trial rule. ExpiryDate and LicenseType read entries from the validator's
 * LicenseFileValue, and IsValid returns whatever Validate last stored.
 */
using System;
using DotNetNuke.Entities.Users;

namespace EventPlannerModule.BLL.License
{
    public class EventPlannerLicenseValidator
    {
        private LicenseValidator licenseValidator;

        /// <summary>
        /// Starting value only; the constructor's call to Validate replaces it before any caller
        /// can read IsValid.
        /// </summary>
        private EventPlannerLicenseResult isValid = EventPlannerLicenseResult.MissingOrInvalidHmac;

        public EventPlannerLicenseValidator(LicenseValidator lv)
        {
            this.licenseValidator = lv;
            // Validation runs during construction, so IsValid is ready as soon as the object
            // exists; calling Validate again refreshes it.
            this.Validate();
        }

        public void Validate()
        {
            isValid = EventPlannerLicenseResult.TrialExpired;
            EventPlannerLicenseData eventPlannerLicenseData = EventController.GetLicenseDetails();
            if (eventPlannerLicenseData == null)
            {
                isValid = EventPlannerLicenseResult.NotInstalled;
                return;
            }

            if (eventPlannerLicenseData.HasLicenseInstalled)
            {
                // The validator is asked to check its license before its IsValid flag is read.
                licenseValidator.CheckCacheLicense();
                if (licenseValidator.IsValid)
                {
                    // Only a developer license that carries an expiryDate entry is compared with
                    // the current time. Any other type, or a developer license without that entry,
                    // counts as Valid once the validator accepts it.
                    if (this.LicenseType == EventPlannerLicenseType.developer && this.ExpiryDate.HasValue)
                        isValid = this.ExpiryDate.Value > DateTime.Now ? EventPlannerLicenseResult.Valid : EventPlannerLicenseResult.Expired;
                    else
                        isValid = EventPlannerLicenseResult.Valid;
                } else
                {
                    isValid = EventPlannerLicenseResult.MissingOrInvalidHmac;
                }

            }
            else
            {
                isValid = IsEventPlannerLicenseValid(eventPlannerLicenseData);
            }

        }
        public bool HasChanged
        {
            get
            {
                return licenseValidator.HasChanged;
            }
        }

        private EventPlannerLicenseResult IsEventPlannerLicenseValid(EventPlannerLicenseData licenseData)
        {
            if (string.IsNullOrEmpty(licenseData.EncryptedInstallDate))
                return EventPlannerLicenseResult.NotInstalled;

            // The trial lasts 15 days from the decrypted install date. Installed 10 days ago gives
            // TrialPeriod; installed 20 days ago gives TrialExpired.
            if ((DateTime.Now.AddDays(-15) > licenseData.TrialInstalledDate))
                return EventPlannerLicenseResult.TrialExpired;

            return EventPlannerLicenseResult.TrialPeriod;
        }

        public EventPlannerLicenseResult IsValid
        {

            get
            {
                return isValid;
            }
        }

        public DateTime? ExpiryDate
        {
            get
            {
                if (licenseValidator.LicenseFileValue.ContainsKey("expiryDate"))
                {
                    // TryParse overwrites this seed. If parsing fails the value becomes
                    // DateTime.MinValue, so a developer license with an unreadable expiryDate is
                    // treated as Expired in Validate.
                    DateTime expiryDate = DateTime.Now.AddDays(-1);
                    DateTime.TryParse(licenseValidator.LicenseFileValue["expiryDate"], out expiryDate);
                    return expiryDate;
                }

                return null;
            }

        }
        public EventPlannerLicenseType LicenseType
        {
            get
            {
                try
                {
                    if (licenseValidator.LicenseFileValue.ContainsKey("licenseType"))
                    {
                        string licenseType = licenseValidator.LicenseFileValue["licenseType"];
                        // Matching ignores case through ToLower. Unknown text maps to invalid, and
                        // any exception while reading the entry is caught below and also yields
                        // invalid.
                        switch (licenseType.ToLower())
                        {
                            case "unlimited": return EventPlannerLicenseType.unlimited;
                            case "portal": return EventPlannerLicenseType.portal;
                            case "developer": return EventPlannerLicenseType.developer;
                            default: return EventPlannerLicenseType.invalid;
                        }
                    }
                    else
                    {
                        return EventPlannerLicenseType.invalid;
                    }
                }
                catch
                {
                    return EventPlannerLicenseType.invalid;
                }
            }
        }
    }
}
