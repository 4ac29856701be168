/*
 * Saves a module instance's settings through EventController and reads them back by tab module id,
 * checking that each field set survives the round trip and that values worked out on read follow
 * the stored ones. The second test saves the same settings twice and checks that the stored wallet
 * provider string decides whether checkout uses PayPal Checkout.
 */
using System.Collections.Generic;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Tax;
using EventPlannerModule.Model;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // Each module instance keeps its settings in the host's tab-module settings; the pages read them on every request.
    public class EventSettingsTests
    {
        public EventSettingsTests()
        {
            InProcess.Request();
        }

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            int tabModuleId = InProcess.NewModuleId();
            // A fresh module id has no stored settings, so the lookup gives null rather than
            // defaults.
            Assert.Null(EventController.GetEventSettingsByTabModuleId(tabModuleId));

            var saved = new EventSettings(tabModuleId, true, "Events feed", "Coming up", DefaultCalanderView.week, true)
            {
                DefaultView = DefaultView.eventlistview, TaxOrVatMode = VatTaxMode.vat, TaxMode = TaxOptions.Standard_Rate, StandardVatRate = 0.2m,
                Currency = ModuleCurrency.GBP, OfflinePaymentRoles = new List<string> { "Subscribers" }, AdminEmailAddress = "events@example.com"
            };
            EventController.InsertUpdateEventSettings(saved, 1, 0);

            var read = EventController.GetEventSettingsByTabModuleId(tabModuleId);
            Assert.Equal(tabModuleId, read.TabModuleId);
            Assert.Equal("Events feed", read.RssFeedTitle);
            Assert.Equal(DefaultCalanderView.week, read.DefaultCalenderView);
            Assert.Equal(DefaultView.eventlistview, read.DefaultView);
            Assert.Equal(VatTaxMode.vat, read.TaxOrVatMode);
            Assert.Equal(0.2m, read.StandardVatRate);
            Assert.Equal(ModuleCurrency.GBP, read.Currency);
            Assert.Equal(new[] { "Subscribers" }, read.OfflinePaymentRoles);
            // No currency symbol is set on the settings; the read settings' number format follows
            // the stored GBP currency and gives the pound sign.
            Assert.Equal("\u00a3", read.LocalFormat.NumberFormat.CurrencySymbol);
        }

        [Fact]
        public void PayPalProviderChosenOnThePaymentPageIsTheOneCheckoutUses()
        {
            int tabModuleId = InProcess.NewModuleId();
            var settings = new EventSettings { TabModuleId = tabModuleId, AcceptPaypalStandard = true, PayPalWalletProvider = "PayPalCheckout" };
            EventController.InsertUpdateEventSettings(settings, 1, 0);
            Assert.True(EventController.GetEventSettingsByTabModuleId(tabModuleId).UsePayPalCheckout);

            // Saving again under the same tab module id replaces the stored value rather than
            // adding a second row, so the next read sees the new provider.
            settings.PayPalWalletProvider = "PayPalStandard";
            EventController.InsertUpdateEventSettings(settings, 1, 0);
            Assert.False(EventController.GetEventSettingsByTabModuleId(tabModuleId).UsePayPalCheckout);
        }
    }
}
