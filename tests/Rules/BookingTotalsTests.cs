/*
 * Prices bookings the way the booking page does and compares the results with sums worked out by
 * hand. Each instance gets a fresh module id and an event 30 days out. Booking builds an unsaved
 * 3-place booking with a given subtotal for a buyer in a given country and region. The tests then
 * add coupon and early-bird discounts and call TaxVatController.CalculateBookingVatOrTax with
 * settings built in the test.
 */
using System;
using System.Linq;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Tax;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // What the booking page charges: the places at the price tiers on sale to the visitor, less a coupon and an early-bird
    // discount, plus the tax or VAT the store owes on the rest (the steps of SignUpToEvent_Display's "register" command).
    public class BookingTotalsTests
    {
        /// <summary>
        /// Field initializers run once per instance and xUnit makes one instance per test, so no
        /// two tests share a module or an event.
        /// </summary>
        private readonly int moduleId = InProcess.NewModuleId();
        /// <summary>
        /// Thirty days ahead falls inside the 60-to-10-day early-bird window used below, and past
        /// the 45-day cut-off of the Child tier.
        /// </summary>
        private readonly DateTime day = DateTime.Today.AddDays(30);
        private readonly Event ev;

        public BookingTotalsTests()
        {
            InProcess.Request();
            ev = InProcess.SaveEvent(moduleId, "Totals " + moduleId, day);
        }

        /// <summary>A booking of the event by a buyer at the address, with the subtotal given (as the registration form works it out)</summary>
        private EventBooking Booking(string country, string region, decimal subtotal, Event of = null)
        {
            // The address is saved at once and only its id goes on the booking; the booking itself
            // is left unsaved for the caller. NumberOfPlaces is always 3 whatever subtotal is
            // given, and a null of falls back to the class's event.
            var address = new UserAddress { FirstName = "Ann", Surname = "Buyer", EmailAddress = "ann@example.com", Country = country, Region = region };
            return new EventBooking
            {
                EventId = (of ?? ev).EventId, ModuleId = moduleId, UserId = -1, EventStartDate = (of ?? ev).EventStartDate, EventEndDate = (of ?? ev).EventEndDate,
                BillingAddressId = address.Save(), NumberOfPlaces = 3, DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Processing, TotalCost = subtotal
            };
        }

        private void SaveTiers()
        {
            // Adult has no role, so it is on sale to everyone. Walk-in is tied to the anonymous
            // role, and the visitor in these tests falls in that role, as the offered tiers show.
            new EventPriceTier { EventId = ev.EventId, TierName = "Adult", CostPerPlace = 40m, SortOrder = 1 }.Save();
            new EventPriceTier { EventId = ev.EventId, TierName = "Walk-in", CostPerPlace = 35m, SortOrder = 2, DnnRoleId = EventPriceTier.AnonymousUsersRoleId }.Save();
        }

        private static Coupon NewCoupon(CouponType type, decimal discount)
        {
            // A start and expiry in year 3000 read back as no start date and no expiry, so only
            // the term a test changes can refuse the coupon.
            var never = new DateTime(3000, 1, 1);
            // The first 8 hex digits of a new Guid make a code unlikely to clash with coupons
            // saved by other runs.
            return new Coupon { Code = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), CouponType = type, Discount = discount, CanUseMultipleTimes = true,
                StartDate = never, ExpiryDate = never, CustomerEmailAddress = "", CustomerEmailDomains = "" };
        }

        [Fact]
        public void OnlyTheTiersOnSaleToTheVisitorAreOffered()
        {
            SaveTiers();
            // Members is restricted to role 1 and is not offered. Child stops selling 45 days
            // before the start, and the event is 30 days away, so Child has already stopped.
            new EventPriceTier { EventId = ev.EventId, TierName = "Members", CostPerPlace = 30m, SortOrder = 3, DnnRoleId = 1 }.Save();
            new EventPriceTier { EventId = ev.EventId, TierName = "Child", CostPerPlace = 25m, SortOrder = 4, ExpiresNumberOfDaysBeforeEventsStarts = 45 }.Save();

            var offered = EventController.GetEventByEventId(ev.EventId).PriceTiers;

            Assert.Equal(new[] { "Adult", "Walk-in" }, offered.Select(t => t.TierName));
            // This call returns every tier, expired ones included, and works out each
            // DateBandExpires as the event start less ExpiresNumberOfDaysBeforeEventsStarts.
            var all = EventPriceTier.GetAllEventTierPrices(ev.EventId, false, ev.EventStartDate);
            Assert.Equal(ev.EventStartDate.AddDays(-45), all.Single(t => t.TierName == "Child").DateBandExpires);
        }

        [Fact]
        public void CouponEarlyBirdAndTaxMakeTheGrandTotal()
        {
            SaveTiers();
            // Gives 10% off to bookings made between 60 and 10 days before the start; the event is
            // 30 days out.
            new EarlyBirdDiscount { EventId = ev.EventId, StartWindow = 60, EndWindow = 10, Discount = 10m }.Save();
            var money = NewCoupon(CouponType.MonetaryDiscount, 15m);
            money.ModuleId = moduleId;
            money.Save();
            var settings = new EventSettings { TaxOrVatMode = VatTaxMode.tax, TaxMode = TaxOptions.Standard_Rate, TaxRate = 0.08m, StoreCountry = "United States" };
            // Two Adult places at 40 plus one Walk-in place at 35 come to 115.
            var booking = Booking("United States", "New York", 2 * 40m + 35m);

            // The coupon is found by its lower-cased code, so the lookup ignores case.
            var coupon = Coupon.GetCouponByCouponCode(money.Code.ToLower(), moduleId);
            booking.DiscountAmount = coupon.DiscountAmount(booking, settings);
            booking.CouponCode = coupon.Code;
            var earlyBird = EventController.GetEventByEventId(ev.EventId).IsOnSale(ev.EventStartDate);
            // 15 off from the coupon plus 10% of 115 from the early bird: 15 + 11.5 = 26.5.
            booking.DiscountAmount += booking.TotalCost * (earlyBird.Discount / 100);
            // Tax is 8% of what is left after discounts: (115 - 26.5) × 0.08 = 7.08. That gives a
            // grand total of 115 - 26.5 + 7.08 = 95.58.
            booking.Tax = TaxVatController.CalculateBookingVatOrTax(booking, settings, moduleId);
            booking.Save();

            var saved = EventBooking.GetUserBooking(booking.BookingId);
            Assert.Equal(26.5m, saved.DiscountAmount);
            Assert.Equal(7.08m, saved.Tax);
            Assert.Equal(95.58m, saved.GrandTotal);
        }

        [Fact]
        public void CouponIsRefusedOutsideItsTerms()
        {
            // These are default settings, so the coupons below are refused by their own terms and
            // not by the store's.
            var settings = new EventSettings();
            var booking = Booking("United States", "New York", 115m);
            string reason;

            var percent = NewCoupon(CouponType.PercentageDiscount, 10m);
            // 10% of the 115 subtotal is 11.5.
            Assert.Equal(11.5m, percent.DiscountAmount(booking, settings));

            // Each coupon below breaks one term for a 115 booking by a buyer at example.com. In
            // turn they are: a discount of 150 larger than the subtotal, a 200 minimum, another
            // domain, expired yesterday, starting tomorrow, single use and already used, and tied
            // to another event.
            var tooLarge = NewCoupon(CouponType.MonetaryDiscount, 150m);
            var belowMinimum = NewCoupon(CouponType.MonetaryDiscount, 5m);
            belowMinimum.MinimumSubTotal = 200m;
            var otherDomain = NewCoupon(CouponType.MonetaryDiscount, 5m);
            otherDomain.CustomerEmailDomains = "example.org";
            var expired = NewCoupon(CouponType.MonetaryDiscount, 5m);
            expired.ExpiryDate = DateTime.Today.AddDays(-1);
            var notStarted = NewCoupon(CouponType.MonetaryDiscount, 5m);
            notStarted.StartDate = DateTime.Today.AddDays(1);
            var used = NewCoupon(CouponType.MonetaryDiscount, 5m);
            used.CanUseMultipleTimes = false;
            used.HasBeenUsed = true;
            var otherEvent = NewCoupon(CouponType.MonetaryDiscount, 5m);
            otherEvent.EventId = InProcess.SaveEvent(moduleId, "Other " + moduleId, day).EventId;
            foreach (var refused in new[] { tooLarge, belowMinimum, otherDomain, expired, notStarted, used, otherEvent })
            {
                // A refused coupon must give a reason and a discount of 0, so a caller that skips
                // CanUseCoupon still takes nothing off.
                Assert.False(refused.CanUseCoupon(booking, settings, out reason));
                Assert.False(string.IsNullOrEmpty(reason));
                Assert.Equal(0m, refused.DiscountAmount(booking, settings));
            }

            // The domain list is split on commas with spaces allowed, and a match on any one entry
            // is enough.
            otherDomain.CustomerEmailDomains = "example.org, example.com";
            Assert.True(otherDomain.CanUseCoupon(booking, settings, out reason));
        }

        [Fact]
        public void TaxFollowsTheStoresTaxMode()
        {
            // At the standard rate a buyer in the store's country pays 10% of 100 and a buyer
            // abroad pays nothing. Moving the store to the United Kingdom makes the same Canadian
            // buyer pay 10.
            var standard = new EventSettings { TaxOrVatMode = VatTaxMode.tax, TaxMode = TaxOptions.Standard_Rate, TaxRate = 0.1m, StoreCountry = "United States" };
            Assert.Equal(10m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Ohio", 100m), standard, moduleId));
            Assert.Equal(0m, TaxVatController.CalculateBookingVatOrTax(Booking("Canada", "Ontario", 100m), standard, moduleId));
            standard.StoreCountry = "United Kingdom";
            Assert.Equal(10m, TaxVatController.CalculateBookingVatOrTax(Booking("Canada", "Ontario", 100m), standard, moduleId));

            // In home-state-only mode, tax is charged only when the buyer's region is the store's
            // region.
            var homeState = new EventSettings { TaxOrVatMode = VatTaxMode.tax, TaxMode = TaxOptions.Home_State_Only, TaxRate = 0.1m, StoreCountry = "United States", StoreRegion = "Ohio" };
            Assert.Equal(10m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Ohio", 100m), homeState, moduleId));
            Assert.Equal(0m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Texas", 100m), homeState, moduleId));

            // The table row is keyed by the state code while the buyer's region is the full name.
            // So California finds the 7.25% row (7.25 on 100), and Oregon, which has no row, pays
            // 0.
            new StateProvinceTaxInfo { ModuleId = moduleId, State = "CA", Rate = 0.0725m }.Save();
            var tables = new EventSettings { TaxOrVatMode = VatTaxMode.tax, TaxMode = TaxOptions.Tax_Tables, StoreCountry = "United States" };
            Assert.Equal(7.25m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "California", 100m), tables, moduleId));
            Assert.Equal(0m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Oregon", 100m), tables, moduleId));

            // With the event flagged tax free, the buyer in Ohio pays nothing at the standard
            // rate.
            var taxFree = InProcess.SaveEvent(moduleId, "Tax free " + moduleId, day);
            taxFree.IsTaxFree = true;
            Assert.Equal(0m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Ohio", 100m, taxFree), standard, moduleId));
        }

        [Fact]
        public void VatIsChargedToEuBuyersAtTheEventsRate()
        {
            // In VAT mode a German buyer pays the standard 20% on the subtotal less the discount:
            // (100 - 10) × 0.2 = 18. A buyer in the United States pays none.
            var settings = new EventSettings { TaxOrVatMode = VatTaxMode.vat, StandardVatRate = 0.2m, ReducedVatRate = 0.05m, StoreCountry = "Germany" };
            var discounted = Booking("Germany", "", 100m);
            discounted.DiscountAmount = 10m;
            Assert.Equal(18m, TaxVatController.CalculateBookingVatOrTax(discounted, settings, moduleId));
            Assert.Equal(0m, TaxVatController.CalculateBookingVatOrTax(Booking("United States", "Ohio", 100m), settings, moduleId));

            // An event at the reduced rate charges a French buyer 5% of 100, which is 5.
            var reduced = InProcess.SaveEvent(moduleId, "Reduced " + moduleId, day);
            reduced.VatRate = StoreVatRates.reduced;
            Assert.Equal(5m, TaxVatController.CalculateBookingVatOrTax(Booking("France", "", 100m, reduced), settings, moduleId));
        }
    }
}
