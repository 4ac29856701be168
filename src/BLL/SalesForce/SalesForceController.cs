/*
 * Sends a completed booking to Salesforce as leads when the module's Salesforce settings are filled in: it logs in
 * with the username and the password followed by the security token, then creates one lead for the booker and,
 * with "send all users", one for each attendee on the booking. Each step is logged against the booking; a failure
 * is logged and swallowed, so the booking completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Services.Exceptions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.SalesForceReference;

namespace EventPlannerModule.BLL.SalesForce
{
    public class SalesForceController
    {
        public static void CreateSalesForceLead(EventBooking booking, EventSettings settings)
        {
            if (!settings.SalesForceEnabled()) return;
            try
            {
                var service = new SforceService();
                LoginResult login = service.login(settings.SalesForceUsername, settings.SalesForcePassword + settings.SalesForceSecurityToken);
                service.Url = login.serverUrl;
                service.SessionHeaderValue = new SessionHeader { sessionId = login.sessionId };

                var people = new List<UserAddress> { booking.BillingAddress };
                if (settings.SalesForceSendAllUsers)
                    people.AddRange(booking.BookingGuests.Select(x => x.Address));
                string description = String.Format("{0} - {1}", booking.Event.EventName, booking.Event.FormatDate(booking.EventStartDate));
                sObject[] leads = people.Select(x => (sObject)new Lead
                {
                    Salutation = x.Title,
                    FirstName = x.FirstName,
                    LastName = x.Surname,
                    Company = x.CompanyName,
                    Email = x.EmailAddress,
                    Phone = x.Phone,
                    MobilePhone = x.MobileNumber,
                    Fax = x.FaxNumber,
                    Street = String.Join("\n", new[] { x.Address1, x.Address2 }.Where(s => !String.IsNullOrWhiteSpace(s))),
                    City = x.City,
                    State = x.Region,
                    PostalCode = x.PostCode,
                    Country = x.Country,
                    Description = description
                }).ToArray();

                SaveResult[] results = service.create(leads);
                foreach (SaveResult result in results)
                {
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, result.success
                        ? String.Format("salesforce lead created: {0}", result.id)
                        : String.Format("salesforce refused the lead: {0}", String.Join("; ", (result.errors ?? new Error[0]).Select(e => e.message))));
                }
            }
            catch (Exception ex)
            {
                Exceptions.LogException(ex);
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("exception thrown creating the salesforce lead: {0}", ex.Message));
            }
        }
    }
}
