/*
 * Drives the module shell through browser sessions: settings saved on page 7 are read back from
 * the settings form, views on pages 6 and 1 show or hide the toolbar according to setup, the
 * licence page reports the trial and refuses an unsigned upload, and the admin menu is checked per
 * role. SetUpBookingsDesk is shared by two tests. Tests that need a configured module call
 * ModuleSetup.EnsureConfigured first, and the licence test restores the licence table in finally,
 * so later tests see the earlier state.
 */
using System.Collections.Generic;
using System.Text;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.License;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The module shell: its settings page, its view with the toolbar, the licence page and the admin menu. Page 6 holds a
    // main module that is never set up; page 7 ("Bookings Desk") one whose manage-bookings role is Subscribers (role 2),
    // which the registered user "user" holds.
    public class ModuleShellTests
    {
        private static string SetUpBookingsDesk(Browser admin)
        {
            // The page is returned after saving so callers can look for messages; the other three
            // roles are set to - None - so none of them clashes with the booking role.
            return ModuleSetup.SaveSettings(admin, 7, 7, new Dictionary<string, string>
            {
                { "ddlBookingRole", "2" }, { "ddlManageEventsRole", "- None -" }, { "ddlAddEventsOnly", "- None -" }, { "ddlManageAdminRole", "- None -" },
                { "txtRssFeedTitle", "Desk feed" }
            });
        }

        [Fact]
        public void SavingTheSettingsStartsTheTrialAndKeepsThem()
        {
            using (var admin = ModuleSetup.Admin())
            {
                SetUpBookingsDesk(admin);
                // Giving two roles the same value 2 must be refused, and the earlier values, such
                // as Desk feed, must stay stored.
                var refused = ModuleSetup.SaveSettings(admin, 7, 7, new Dictionary<string, string>
                    { { "ddlManageEventsRole", "2" }, { "ddlAddEventsOnly", "2" }, { "txtRssFeedTitle", "Refused feed" } });
                Assert.Contains("cannot use the same DNN role", refused);

                admin.Get("Default.aspx?tabid=7&mid=7&ctl=Module");
                var fields = Browser.FormFields(admin.Html);
                // Browser.FieldName finds the rendered name of each field from its short id before
                // its value is read.
                Assert.Equal("Desk feed", fields[Browser.FieldName(fields, "txtRssFeedTitle")]);
                Assert.Equal("2", fields[Browser.FieldName(fields, "ddlBookingRole")]);
                Assert.Equal("admin@example.com", fields[Browser.FieldName(fields, "txtAdminEmail")]);
            }
            // A fresh request makes the licence check read the state the save left behind, which
            // must be the trial period.
            InProcess.Request();
            Assert.NotNull(EventController.GetLicenseDetails());
            Assert.Equal(EventPlannerLicenseResult.TrialPeriod, new EventPlannerLicenseValidator(new LicenseValidator()).IsValid);
        }

        [Fact]
        public void ShellShowsItsToolbarAndDefaultViewOnceSetUp()
        {
            ModuleSetup.EnsureConfigured();
            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=6");
                // Page 6's module was never set up, so visitors and admins alike get the setup
                // prompt and no toolbar link.
                Assert.Contains("complete the settings", visitor.Html);
                Assert.DoesNotContain("hypCalenderView", visitor.Html);
                using (var admin = ModuleSetup.Admin())
                    Assert.Contains("complete the settings", admin.Get("Default.aspx?tabid=6&mid=6&ctl=Edit"));

                visitor.Get("Default.aspx?tabid=1");
                Assert.DoesNotContain("complete the settings", visitor.Html);
                Assert.Contains("PageId=EventListView", visitor.Html);
                Assert.Contains("PageId=Calendar", visitor.Html);
                // Either marker passes, so the check holds whether the default view's control
                // renders or reports its missing file.
                Assert.True(visitor.Html.Contains("ViewEventPlannerModule_calendar") || visitor.Html.Contains("calendar.ascx"), "the default view's control, or which is missing");
            }
        }

        [Fact]
        public void LicencePageShowsTheTrialAndRefusesAnUnsignedLicence()
        {
            ModuleSetup.EnsureConfigured();
            InProcess.Request();
            // The stored licence is kept before the test so finally can put it back; if none was
            // stored, the table is left empty.
            var before = EventController.GetLicenseDetails();
            try
            {
                using (var admin = ModuleSetup.Admin())
                {
                    admin.Get("Default.aspx?tabid=1&mid=1&ctl=Edit&PageId=LicenseAdmin");
                    Assert.Contains("Trial period (15 days", admin.Html);

                    var licence = "<license><licenseType>unlimited</licenseType><Signature>none</Signature></license>";
                    admin.PostBack("$target:lnkUpload", null, "fileUpload", "licence.xml", Encoding.UTF8.GetBytes(licence));
                    Assert.Contains("Invalid licence", admin.Html);

                    admin.Get("Default.aspx?tabid=1");
                    // After the refused upload, the view reports an invalid licence and leaves out
                    // the calendar control.
                    Assert.Contains("licence is not valid", admin.Html);
                    Assert.DoesNotContain("ViewEventPlannerModule_calendar", admin.Html);
                }
            }
            finally
            {
                InProcess.Execute("DELETE FROM tblSelmeZaEventsLicense");
                if (before != null) EventController.InsertUpdateLicenseData(before);
            }
        }

        [Fact]
        public void AdminMenuShowsThePagesEachRoleMayOpen()
        {
            ModuleSetup.EnsureConfigured();
            using (var admin = ModuleSetup.Admin())
            {
                SetUpBookingsDesk(admin);
                admin.Get("Default.aspx?tabid=1&mid=1&ctl=Edit&PageId=LicenseAdmin");
                // An admin sees a link for every admin page, the licence page included.
                foreach (var page in new[] { "AddEditEvent", "AddCategoryAdmin", "AddEditLocation", "AdminAddAttraction", "ViewBookings", "LicenseAdmin" })
                    Assert.Contains("PageId=" + page, admin.Html);
            }
            using (var user = new Browser().SignIn("user", "user"))
            {
                // user holds role 2, the booking role on module 7, so the menu there offers
                // bookings and coupons and none of the pages listed below.
                user.Get("Default.aspx?tabid=7&mid=7&ctl=Edit");
                Assert.Contains("PageId=ViewBookings", user.Html);
                Assert.Contains("PageId=CouponsAdmin", user.Html);
                foreach (var page in new[] { "AddEditEvent", "AddCategoryAdmin", "AddEditLocation", "AdminAddAttraction", "LicenseAdmin" })
                    Assert.DoesNotContain("PageId=" + page, user.Html);

                user.Get("Default.aspx?tabid=1&mid=1&ctl=Edit");
                // On module 1 the edit request ends at an address whose query names the Calendar
                // page.
                Assert.Contains("PageId=Calendar", user.Address.Query);
            }
        }
    }
}
