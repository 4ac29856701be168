using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using DotNetNuke.Common.Lists;
using EventPlannerModule.BLL;
using EventPlannerModule.Data;
using EventPlannerModule.External.SubSonic.Extensions;

namespace EventPlannerModule.Model.SignUpToEvent
{
    /// <summary>
    /// The contact details of a booker or of one of their attendees. A field the form did not ask for is empty.
    /// </summary>
    public class UserAddress
    {
        public int AddressId { get; set; }
        public string Title { get; set; } = string.Empty;
        public string FirstName { get; set; } = string.Empty;
        public string Surname { get; set; } = string.Empty;
        public string CompanyName { get; set; } = string.Empty;
        public string Address1 { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string Region { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string PostCode { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string MobileNumber { get; set; } = string.Empty;
        public string FaxNumber { get; set; } = string.Empty;
        public string EmailAddress { get; set; } = string.Empty;
        public bool AttendedEvent { get; set; }

        /// <summary>
        /// The booked occurrence, filled only in the list of an event's attendees
        /// </summary>
        public DateTime eventStartDate { get; set; }
        public DateTime eventEndDate { get; set; }

        /// <summary>
        /// The ISO code of the country, from the host's country list; the name itself when it is not listed
        /// </summary>
        public string CountryCode
        {
            get
            {
                var entry = new ListController().GetListEntryInfoItems("Country").FirstOrDefault(x => x.Text.Equals(Country, StringComparison.OrdinalIgnoreCase));
                return entry == null ? Country : entry.Value;
            }
        }

        /// <summary>
        /// The code of the state or province, from the host's region list of the country; the name itself when it is not listed
        /// </summary>
        public string RegionCode
        {
            get
            {
                var entry = new ListController().GetListEntryInfoItems("Region", "Country." + CountryCode).FirstOrDefault(x => x.Text.Equals(Region, StringComparison.OrdinalIgnoreCase));
                return entry == null ? Region : entry.Value;
            }
        }

        /// <summary>
        /// Saves the address, new or changed, and returns its id
        /// </summary>
        public int Save()
        {
            return AddressId = SqlDataProvider.InsertUserSignUpAddress(this);
        }

        /// <summary>
        /// The postal address as HTML lines, empty fields left out, followed by the email address when asked for
        /// </summary>
        public string ToHtml(bool includeEmailAddress)
        {
            var lines = new List<string> { CompanyName, Address1, Address2, City, Region, PostCode, Country, Phone };
            if (includeEmailAddress)
                lines.Add(EmailAddress);
            return string.Join("<br />", lines.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => HttpUtility.HtmlEncode(x.Trim())));
        }

        /// <summary>
        /// The addresses of the event's attendees, each with the occurrence booked; only those with the given email address unless it is empty
        /// </summary>
        public static IList<UserAddress> GetDetailsOfAllAttendeesRegisteredForEvent(int eventId, string emailAddress)
        {
            var db = new SiteSqlServerDB();
            var sp = string.IsNullOrEmpty(emailAddress) ? db.usp_get_registered_user_details_for_event() : db.usp_get_registered_user_details_for_event_by_emailAddress();
            sp.Command.AddParameter("@eventId", eventId, DbType.Int32);
            if (!string.IsNullOrEmpty(emailAddress))
                sp.Command.AddParameter("@emailAddress", emailAddress, DbType.String);
            using (var reader = sp.ExecuteReader())
                return reader.ToList<UserAddress>();
        }
    }
}
