/*
 * Writes records of each kind through the module's data classes and reads them back. Each test
 * checks that every field survives, that unset values come back as defaults or null, and that
 * derived values such as grand totals and path names are worked out on read. Each instance gets
 * its own module id, so lookups by module see only what that test saved. Several tests end by
 * deleting records and checking that they are gone.
 */
using System;
using System.Linq;
using EventPlannerModule.BLL;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;
using EventCategory = EventPlannerModule.Model.EventCategory;

namespace EventPlannerModule.Tests.Rules
{
    // Every job reads and writes the module's tables through its own data classes over the install script's procedures
    // (bit columns come back as bools, year 3000 stands for "no date", the "InsertUpdate" procedures answer the id).
    public class DataTests
    {
        /// <summary>
        /// One fresh module id per test instance, so lookups by module return only this test's
        /// rows.
        /// </summary>
        private readonly int moduleId = InProcess.NewModuleId();

        public DataTests()
        {
            InProcess.Request();
        }

        [Fact]
        public void EventIsSavedUpdatedAndReadBack()
        {
            // spaces sets NumberSpacesAvailable, and SaveEvent places the event on the given day
            // from 10:00 to 12:30.
            var ev = InProcess.SaveEvent(moduleId, "Saved " + moduleId, new DateTime(2031, 7, 1), spaces: 40);
            Assert.True(ev.EventId > 0);

            var read = EventController.GetEventByEventId(ev.EventId);
            Assert.Equal("Saved " + moduleId, read.EventName);
            Assert.Equal(moduleId, read.ModuleId);
            // Values SaveEvent leaves unset come back as: portal 0, no role, active, open to
            // registration and reviews, not all day, not recurring, not deleted, and a daily
            // recurrence frequency.
            Assert.Equal(0, read.ThePortalId);
            Assert.Equal(new DateTime(2031, 7, 1, 10, 0, 0), read.EventStartDate);
            Assert.Equal(new DateTime(2031, 7, 1, 12, 30, 0), read.EventEndDate);
            Assert.Equal(40, read.NumberSpacesAvailable);
            Assert.Null(read.DnnRoleId);
            Assert.True(read.IsActive && read.AllowRegistration && read.AllowReviews);
            Assert.False(read.AllDayEvent || read.IsRecurringEvent || read.IsDeleted);
            Assert.Equal(RecurEventFrequency.daily, read.RecurFrequency);

            read.EventName = "Renamed " + moduleId;
            read.AllowReviews = false;
            read.IsRecurringEvent = true;
            read.RecurFrequency = RecurEventFrequency.manual;
            // For an event that already exists, InsertUpdateEvent answers its existing id rather
            // than a new one.
            Assert.Equal(ev.EventId, EventController.InsertUpdateEvent(read));
            // Single holds because the module is new and holds only this event.
            var updated = EventController.GetAllEvents(moduleId, false, null).Single();
            Assert.Equal("Renamed " + moduleId, updated.EventName);
            Assert.False(updated.AllowReviews);
            Assert.Equal(RecurEventFrequency.manual, updated.RecurFrequency);

            EventController.DeleteEvent(ev.EventId);
            // After DeleteEvent the lookup answers null.
            Assert.Null(EventController.GetEventByEventId(ev.EventId));
        }

        [Fact]
        public void BookingIsSavedWithItsAddressAndGuests()
        {
            var ev = InProcess.SaveEvent(moduleId, "Booked " + moduleId, new DateTime(2031, 7, 2));
            var address = new UserAddress { Title = "Dr", FirstName = "Ann", Surname = "Buyer", Address1 = "1 High St", City = "Leeds", Region = "West Yorkshire",
                Country = "United Kingdom", PostCode = "LS1 1AA", Phone = "0113", EmailAddress = "ann" + moduleId + "@example.com" };
            var booking = new EventBooking
            {
                EventId = ev.EventId, ModuleId = moduleId, TabModuleId = moduleId, UserId = 2, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = address.Save(), NumberOfPlaces = 2, DateBookingMade = new DateTime(2031, 6, 1, 9, 15, 0), TotalCost = 80m, DiscountAmount = 8m,
                Tax = 14.4m, CouponCode = "SUMMER", NumberOfAttendeesString = "Adult: 2", PaymentStatusId = (int)PaymentStatus.Processing, IsWaitList = true
            };
            // Save answers the new booking id, which the guest below points at.
            int bookingId = booking.Save();
            Assert.True(bookingId > 0);
            new BookingGuest { bookingId = bookingId, addressId = new UserAddress { FirstName = "Bob", Surname = "Guest", EmailAddress = "bob@example.com" }.Save(), SignUpQuestions = "" }.Save();

            var read = EventBooking.GetUserBooking(bookingId);
            Assert.Equal(ev.EventStartDate, read.EventStartDate);
            // Grand total is cost less discount plus tax: 80 - 8 + 14.4 = 86.4.
            Assert.Equal(86.4m, read.GrandTotal);
            Assert.Equal("SUMMER", read.CouponCode);
            Assert.True(read.IsWaitList);
            Assert.Equal(PaymentStatus.Processing, read.PaymentStatusName);
            // Title, first name and surname are joined with spaces.
            Assert.Equal("Dr Ann Buyer", read.CustomerNameFull);
            Assert.Equal("West Yorkshire", read.BillingAddress.Region);
            Assert.Equal("LS1 1AA", read.BillingAddress.PostCode);
            // The booker's address comes first, then each guest's.
            Assert.Equal(new[] { "ann" + moduleId + "@example.com", "bob@example.com" }, read.CustomerEmailAddress(false).Select(c => c.Email));
            // The address is passed with a leading space, and that space does not stop the match.
            Assert.True(EventBooking.HasEmailAddressRegisteredForEvent(ev.EventId, " ann" + moduleId + "@example.com"));

            // Paying and marking attendance does not take the booking off the wait list;
            // GetAllWaitListedBookingsForModule still returns it.
            read.PaymentStatusId = (int)PaymentStatus.Paid;
            read.IsAttend = true;
            read.Save();
            // Attributes are free key and value pairs kept per booking.
            EventBooking.SetAttribute(bookingId, "PAYPAL_ORDER_ID", "ORDER-1");
            var paid = EventBooking.GetAllWaitListedBookingsForModule(moduleId).Single();
            Assert.Equal(PaymentStatus.Paid, paid.PaymentStatusName);
            Assert.True(paid.IsAttend);
            Assert.Equal("ORDER-1", EventBooking.GetAttribute(bookingId, "PAYPAL_ORDER_ID"));

            // the booking page drops the guests entered so far when the form fails
            foreach (var guest in BookingGuest.All().Where(x => x.bookingId == bookingId)) guest.Delete();
            // After its guests are deleted, the reloaded booking has none.
            Assert.Empty(EventBooking.GetUserBooking(bookingId).BookingGuests);
        }

        [Fact]
        public void LocationsAndCategoriesAreSavedAsATree()
        {
            var country = new EventLocation { ModuleId = moduleId, LocationName = "Spain", Longitude = -3.7038m, Latitude = 40.4168m, Address1 = "", Address2 = "",
                City = "", Postcode = "", Country = "Spain", Region = "", EventColor = "", EventFontColor = "" };
            // Save fills in LocationId, which the city then uses as its parent.
            country.Save();
            var city = new EventLocation { ModuleId = moduleId, LocationName = "Seville", ParentId = country.LocationId, Longitude = -5.9845m, Latitude = 37.3891m,
                Address1 = "Plaza de España", Address2 = "", City = "Seville", Postcode = "41013", Country = "Spain", Region = "Andalusia", EventColor = "#ff0000",
                EventFontColor = "#ffffff", ExcludeFromSearchFilters = true };
            city.Save();
            var archived = new EventLocation { ModuleId = moduleId, LocationName = "Closed", IsArchived = true, Address1 = "", Address2 = "", City = "", Postcode = "",
                Country = "", Region = "", EventColor = "", EventFontColor = "" };
            archived.Save();

            var read = EventLocation.GetLocation(city.LocationId, false);
            // Path names join the names from the root down with " > ".
            Assert.Equal("Spain > Seville", read.LocationPathName);
            Assert.Equal("Andalusia", read.Region);
            Assert.Equal(37.3891m, read.Latitude);
            Assert.True(read.ExcludeFromSearchFilters);
            // Archived locations are left out by default and included when true is passed: 2
            // against 3.
            Assert.Equal(new[] { "Spain", "Spain > Seville" }, EventLocation.GetAllLocations(moduleId).Select(l => l.LocationPathName));
            Assert.Equal(3, EventLocation.GetAllLocations(moduleId, true).Count);

            var music = new EventCategory { ModuleId = moduleId, CategoryName = "Music", IsActive = true, EventColor = "#123456", EventFontColor = "#ffffff" };
            music.Save();
            var jazz = new EventCategory { ModuleId = moduleId, CategoryName = "Jazz", IsActive = true, ParentId = music.CategoryId, DnnRoleId = 1, EventColor = "", EventFontColor = "" };
            jazz.Save();
            new EventCategory { ModuleId = moduleId, CategoryName = "Old", IsActive = false, EventColor = "", EventFontColor = "" }.Save();

            // Inactive categories are likewise left out by default; passing true returns all 3.
            Assert.Equal(new[] { "Music", "Music > Jazz" }, EventCategory.GetAllModuleCategories(moduleId).Select(c => c.CategoryPathName));
            var readJazz = EventCategory.GetCategoryByCategoryId(moduleId, jazz.CategoryId);
            // The role and parent id round-trip unchanged.
            Assert.Equal(1, readJazz.DnnRoleId);
            Assert.Equal(music.CategoryId, readJazz.ParentId);
            Assert.Equal(3, EventCategory.GetAllModuleCategories(moduleId, true).Count);
        }

        [Fact]
        public void CouponIsSavedWithYear3000AsNoDate()
        {
            var never = new DateTime(3000, 1, 1);
            new Coupon { Code = "Spring" + moduleId, Description = "Spring sale", Discount = 12.5m, CouponType = CouponType.PercentageDiscount, CanUseMultipleTimes = false,
                StartDate = never, ExpiryDate = never, ModuleId = moduleId, CustomerEmailAddress = "", CustomerEmailDomains = "example.com" }.Save();
            var ev = InProcess.SaveEvent(moduleId, "Couponed " + moduleId, new DateTime(2031, 7, 3));
            new Coupon { Code = "Event" + moduleId, Discount = 5m, CouponType = CouponType.MonetaryDiscount, StartDate = new DateTime(2031, 1, 1), ExpiryDate = new DateTime(2031, 12, 31),
                ModuleId = moduleId, MinimumSubTotal = 20m, EventId = ev.EventId, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                CustomerEmailAddress = "", CustomerEmailDomains = "" }.Save();

            // An upper-case lookup finds the coupon that was saved in mixed case.
            var spring = Coupon.GetCouponByCouponCode("SPRING" + moduleId, moduleId);
            // Dates in year 3000 read back as no start date and no expiry, and the unset
            // MinimumSubTotal and EventId come back null.
            Assert.False(spring.CouponHasStartDate || spring.CouponExpires);
            Assert.Equal(12.5m, spring.Discount);
            Assert.Equal(CouponType.PercentageDiscount, spring.CouponType);
            Assert.Null(spring.MinimumSubTotal);
            Assert.Null(spring.EventId);
            Assert.Equal("example.com", spring.CustomerEmailDomains);
            // Uniqueness is checked without regard to case, so the lower-cased code counts as
            // taken.
            Assert.False(Coupon.IsCouponCodeUnique(moduleId, "spring" + moduleId));

            // A single-use coupon marked as used with 1 is no longer active.
            spring.MarkCouponAsUsed(1);
            Assert.False(Coupon.GetCouponByCouponId(spring.CouponId).CouponActive);
            var forEvent = Coupon.GetCouponByCouponCode("Event" + moduleId, moduleId);
            // Real dates read back as a start date and an expiry.
            Assert.True(forEvent.CouponHasStartDate && forEvent.CouponExpires);
            Assert.Equal(20m, forEvent.MinimumSubTotal);
            Assert.Equal(ev.EventId, forEvent.EventId);
            Assert.Equal(ev.EventEndDate, forEvent.EventEndDate);

            Coupon.DeleteCoupon(spring.CouponId);
            // Deleting one of the module's two coupons leaves one.
            Assert.Single(Coupon.GetAllModuleCoupons(moduleId));
        }

        [Fact]
        public void SignUpQuestionsWithOptionsAndTheModulesGlobalOnes()
        {
            var ev = InProcess.SaveEvent(moduleId, "Asked " + moduleId, new DateTime(2031, 7, 4));
            // An EventId equal to the negated module id makes this a module-wide question, which
            // SignUpQuestions returns along with the event's own questions.
            var global = new EventSignUpQuestion { EventId = -moduleId, QuestionName = "Dietary needs", ControlType = "TextBox", SortOrder = 1 };
            Assert.True(global.Save() > 0);
            var own = new EventSignUpQuestion { EventId = ev.EventId, QuestionName = "T-shirt", ControlType = "DropDownList", IsRequired = true, SortOrder = 2, DefaultSelectOption = true };
            own.Save();
            // The options are saved out of order on purpose.
            new EventSignUpQuestionOption { SignUpQuestionId = own.SignUpQuestionId, Name = "Large", SortOrder = 2, PriceAdjustment = 2.5m, Capacity = 10 }.Save();
            new EventSignUpQuestionOption { SignUpQuestionId = own.SignUpQuestionId, Name = "Small", SortOrder = 1, LinkedQuestionId = global.SignUpQuestionId }.Save();

            var asked = EventController.GetEventByEventId(ev.EventId).SignUpQuestions(true, false);
            Assert.Equal(new[] { "Dietary needs", "T-shirt" }, asked.Select(q => q.QuestionName));
            var read = EventSignUpQuestion.GetSignUpQuestionById(own.SignUpQuestionId);
            Assert.True(read.IsRequired && read.DefaultSelectOption);
            // An unset TemplateId reads back as null.
            Assert.Null(read.TemplateId);
            // Options come back ordered by SortOrder, so Small (1) comes before Large (2) and
            // index 1 is Large.
            Assert.Equal(new[] { "Small", "Large" }, read.QuestionOptions.Select(o => o.Name));
            Assert.Equal(2.5m, read.QuestionOptions[1].PriceAdjustment);
            Assert.Equal(global.SignUpQuestionId, read.QuestionOptions[0].LinkedQuestionId);

            // Deleting the event's own question leaves only the module-wide one.
            read.Delete();
            Assert.Equal(new[] { "Dietary needs" }, EventController.GetEventByEventId(ev.EventId).SignUpQuestions(true, false).Select(q => q.QuestionName));
        }

        [Fact]
        public void RecordsAreFoundAndDeletedByAFilter()
        {
            var ev = InProcess.SaveEvent(moduleId, "Manual " + moduleId, new DateTime(2031, 8, 1));
            // Saves two manual dates a week apart, each 18:00 to 20:00 with 5 spaces.
            foreach (int day in new[] { 1, 8 })
                new RecurringEventDate { EventId = ev.EventId, StartDate = new DateTime(2031, 8, day, 18, 0, 0), EndDate = new DateTime(2031, 8, day, 20, 0, 0), NumberOfSpacesAvailable = 5 }.Save();
            new EarlyBirdDiscount { EventId = ev.EventId, StartWindow = 30, EndWindow = 7, Discount = 10m }.Save();
            // These flags are set in memory only, without saving the event; GetAllRecurringDates
            // then returns the dates saved for the event id.
            ev.IsRecurringEvent = true;
            ev.RecurFrequency = RecurEventFrequency.manual;

            // Sorted before comparing, because the order the dates come back in is not what is
            // being checked.
            Assert.Equal(new[] { new DateTime(2031, 8, 1, 18, 0, 0), new DateTime(2031, 8, 8, 18, 0, 0) }, ev.GetAllRecurringDates().Select(d => d.startDate).OrderBy(d => d));
            Assert.Equal(5, RecurringEventDate.All().Single(x => x.EventId == ev.EventId && x.StartDate == new DateTime(2031, 8, 8, 18, 0, 0)).NumberOfSpacesAvailable);

            // the event form replaces an event's early-bird discounts and dates this way
            EarlyBirdDiscount.Delete(x => x.EventId == ev.EventId);
            // Delete takes a predicate and removes every matching row.
            RecurringEventDate.Delete(x => x.EventId == ev.EventId);
            Assert.Empty(EarlyBirdDiscount.All().Where(x => x.EventId == ev.EventId));
            Assert.Empty(RecurringEventDate.All().Where(x => x.EventId == ev.EventId));
        }
    }
}
