/*
 * Sets the stored licence row to chosen install dates and licence texts, then checks what the
 * validator and EventController allow: viewing the calendar and setting up new module instances.
 * Each test starts from the helper, which empties the table. Dispose, which xUnit calls after each
 * test, empties it again and reinserts the row read in the constructor.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.License;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // The calendar shows, and new module instances may be set up, only as the trial and licence rules allow. No key is made
    // here: the licence row is set as the settings page sets it, and put back as it was afterwards.
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// The licence row as it stood before the test, or null when there was none; in that case
        /// Dispose leaves the table empty.
        /// </summary>
        private readonly EventPlannerLicenseData before;

        public LicenceTests()
        {
            InProcess.Request();
            before = EventController.GetLicenseDetails();
        }

        public void Dispose()
        {
            InProcess.Execute("DELETE FROM tblSelmeZaEventsLicense");
            if (before != null) EventController.InsertUpdateLicenseData(before);
            LicenseValidator.LicenseChanged();
        }

        /// <summary>
        /// A null install date leaves the table with no row. Otherwise the row gets a freshly
        /// generated key and IV, and the install date is encrypted with them as text.
        /// LicenseChanged is called after every change to the row in this class, before any check
        /// reads it.
        /// </summary>
        private static void SetLicenceRow(DateTime? installed, string licence)
        {
            InProcess.Execute("DELETE FROM tblSelmeZaEventsLicense");
            LicenseValidator.LicenseChanged();
            if (installed == null) return;
            var cipher = new AesEncryption(AesEncryption.KeySize.Aes192Bits);
            var data = new EventPlannerLicenseData { EncIv = cipher.GenerateNewIv(), EncKey = cipher.GenerateNewKey(), License = licence };
            data.EncryptedInstallDate = cipher.Encrypt(installed.Value.ToString());
            EventController.InsertUpdateLicenseData(data);
        }

        [Fact]
        public void TrialLetsTheCalendarShowForFifteenDays()
        {
            // With no row at all the calendar is refused, yet a new module instance may still be
            // set up.
            SetLicenceRow(null, null);
            Assert.False(EventController.ValidToViewCalender());
            Assert.True(EventController.ValidToCreateNewModule(0));

            SetLicenceRow(DateTime.UtcNow, null);
            Assert.Equal(EventPlannerLicenseResult.TrialPeriod, new EventPlannerLicenseValidator(new LicenseValidator()).IsValid);
            Assert.True(EventController.ValidToViewCalender());
            Assert.True(EventController.ValidToCreateNewModule(0));

            // An install date 16 days back is past the 15-day trial, so both checks refuse.
            SetLicenceRow(DateTime.UtcNow.AddDays(-16), null);
            Assert.False(EventController.ValidToViewCalender());
            Assert.False(EventController.ValidToCreateNewModule(0));
        }

        [Fact]
        public void LicenceWithoutAValidSignatureIsRefused()
        {
            SetLicenceRow(DateTime.UtcNow, "<license><licenseType>unlimited</licenseType><Signature>forged</Signature></license>");

            Assert.Equal(EventPlannerLicenseResult.MissingOrInvalidHmac, new EventPlannerLicenseValidator(new LicenseValidator()).IsValid);
            Assert.False(EventController.ValidToViewCalender());
            Assert.False(EventController.ValidToCreateNewModule(0));
        }

        [Fact]
        public void FirstStoredInstallDateIsKept()
        {
            // The second insert carries today's install date, yet the calendar stays refused. So
            // the date saved first, 16 days back, is the one the checks keep using.
            SetLicenceRow(DateTime.UtcNow.AddDays(-16), null);
            var cipher = new AesEncryption(AesEncryption.KeySize.Aes192Bits);
            EventController.InsertUpdateLicenseData(new EventPlannerLicenseData
            {
                EncIv = cipher.GenerateNewIv(), EncKey = cipher.GenerateNewKey(), EncryptedInstallDate = cipher.Encrypt(DateTime.UtcNow.ToString())
            });

            Assert.False(EventController.ValidToViewCalender());
        }
    }
}
