using System;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;
namespace EventPlannerModule.Tests.Rules
{
    public class ZzScratchEp7
    {
        [Fact]
        public void Seed()
        {
            ModuleSetup.EnsureConfigured();
            InProcess.Request();
            var tag = Guid.NewGuid().ToString("N").Substring(0, 5);
            var ev = InProcess.SaveEvent(1, "Seminar " + tag, DateTime.Today.AddDays(3));
            foreach (var who in new[] { "Jane Smithson", "Bob Jones" })
            {
                var address = new UserAddress { FirstName = who.Split(' ')[0], Surname = who.Split(' ')[1] + tag, EmailAddress = who.Split(' ')[0].ToLower() + tag + "@example.com", Country = "United States", Region = "Alabama" };
                address.Save();
                var booking = new EventBooking { EventId = ev.EventId, ModuleId = 1, TabModuleId = 11, UserId = -1, EventStartDate = ev.EventStartDate,
                    EventEndDate = ev.EventEndDate, BillingAddressId = address.AddressId, NumberOfPlaces = 2, DateBookingMade = DateTime.Now.AddDays(-2),
                    PaymentStatusId = (int)PaymentStatus.AwaitingPayment, TotalCost = 100 };
                booking.Save();
                var g = new EventPlannerModule.Data.BookingGuest { bookingId = booking.BookingId, addressId = new UserAddress { FirstName = "Guest", Surname = "Of" + who.Split(' ')[0] + tag, EmailAddress = "guest" + tag + "@example.com" }.Save(), SignUpQuestions = "" };
                g.Save();
                Console.WriteLine("booking " + booking.BookingId + " " + who + tag + " guest " + g.GuestId);
            }
            Console.WriteLine("event " + ev.EventId + " " + ev.EventName);
        }
    }
}
