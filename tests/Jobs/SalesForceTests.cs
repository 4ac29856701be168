using System;
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // A completed booking on the main module of page 41 ("Leads Office"), whose Salesforce settings only these tests set,
    // is sent to Salesforce (the stand-in of stubs/services, account sales@example.com, password "secret", token "TOKEN")
    // as a lead; a refused login is logged against the booking, which completes all the same.
    public class SalesForceTests
    {
        private const string Page = "Default.aspx?tabid=41";

        public SalesForceTests()
        {
            InProcess.Request();
        }

        private static Event BookFreeEvent(string password, string surname)
        {
            using (var admin = ModuleSetup.Admin())
            {
                ModuleSetup.SaveSettings(admin, 41, 41, new Dictionary<string, string> { { "chkAllowAnonUsersToSignUpForEvent", "on" },
                    { "txtSalesForceUsername", "sales@example.com" }, { "txtSalesForcePassword", password }, { "txtSalesForceSecurityToken", "TOKEN" } });
                // a later save that changes something else keeps the password the page was opened with
                ModuleSetup.SaveSettings(admin, 41, 41, new Dictionary<string, string> { { "txtDescription", "Leads " + surname } });
            }
            var ev = InProcess.SaveEvent(41, "Leads Day " + Guid.NewGuid().ToString("N").Substring(0, 6), DateTime.Today.AddDays(30));
            ev.IsFixedRate = true;
            ev.FixedRateCost = 0m;
            using (var visitor = new Browser())
            {
                BookingTests.Register(visitor, ev, new Dictionary<string, string> { { "txtSurname", surname }, { "txtCompanyName", "Analytical Engines Ltd" } }, Page);
                BookingTests.PlaceBooking(visitor, null);
                Assert.Contains("is confirmed", visitor.Html);
            }
            Assert.Equal(PaymentStatus.Paid, BookingTests.OnlyBooking(ev).PaymentStatusName);
            return ev;
        }

        [Fact]
        public void CompletedBookingReachesSalesforceAsALead()
        {
            string surname = "Lead" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var ev = BookFreeEvent("secret", surname);

            string lead = Site.Records("salesforce").Single(r => r.Contains(surname));
            foreach (string value in new[] { "\"type\":\"Lead\"", "\"FirstName\":\"Ada\"", "\"Email\":\"ada@example.com\"", "\"Company\":\"Analytical Engines Ltd\"", ev.EventName })
                Assert.Contains(value, lead);
        }

        [Fact]
        public void RefusedLoginIsLoggedAndTheBookingCompletes()
        {
            string surname = "Refused" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var ev = BookFreeEvent("wrong", surname);

            Assert.DoesNotContain(Site.Records("salesforce"), r => r.Contains(surname));
            Assert.Contains("INVALID_LOGIN", BookingTests.CheckoutLog(BookingTests.OnlyBooking(ev).BookingId));
        }
    }
}
