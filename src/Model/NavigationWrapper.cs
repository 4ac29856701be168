using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// The values a module URL carries, each under its property's name. Built into a URL through the host's
    /// NavigateURL, and read back from the query string of the request. Values left unset (Null.NullInteger,
    /// Null.NullDate, null or empty) are left out of the URL; dates are written in en-US format.
    /// </summary>
    public class NavigationWrapper
    {
        private static readonly CultureInfo UrlCulture = CultureInfo.CreateSpecificCulture("en-US");

        public NavigationWrapper()
        {
        }

        public NavigationWrapper(NameValueCollection queryString)
        {
            foreach (var property in QueryProperties())
            {
                string value = queryString[property.Name];
                if (string.IsNullOrEmpty(value)) continue;
                if (property.PropertyType == typeof(int))
                {
                    int number;
                    if (int.TryParse(value, out number)) property.SetValue(this, number, null);
                }
                else if (property.PropertyType == typeof(DateTime))
                {
                    DateTime date;
                    if (DateTime.TryParse(value, UrlCulture, DateTimeStyles.None, out date)) property.SetValue(this, date, null);
                }
                else property.SetValue(this, value, null);
            }
        }

        public int TabId { get; set; } = Null.NullInteger;
        /// <summary>The module control to show, by name</summary>
        public string PageId { get; set; }
        /// <summary>The module id, needed by the host for controls other than the view</summary>
        public int Mid { get; set; } = Null.NullInteger;
        public int EventId { get; set; } = Null.NullInteger;
        public DateTime EventStartDate { get; set; } = Null.NullDate;
        public DateTime EventEndDate { get; set; } = Null.NullDate;
        public int BookingId { get; set; } = Null.NullInteger;
        public int BookingStatusId { get; set; } = Null.NullInteger;
        public int CategoryId { get; set; } = Null.NullInteger;
        public int LocationId { get; set; } = Null.NullInteger;
        public int AttractionId { get; set; } = Null.NullInteger;
        public int SignUpQuestionId { get; set; } = Null.NullInteger;
        public int SignUpQuestionMode { get; set; } = Null.NullInteger;
        public int TemplateId { get; set; } = Null.NullInteger;
        public int EntityId { get; set; } = Null.NullInteger;
        /// <summary>Custom entity value ids, comma separated</summary>
        public string EntityIds { get; set; }
        public string SearchValue { get; set; }
        public int StartDay { get; set; } = Null.NullInteger;
        public int StartMonth { get; set; } = Null.NullInteger;
        public int StartYear { get; set; } = Null.NullInteger;
        public int EndDay { get; set; } = Null.NullInteger;
        public int EndMonth { get; set; } = Null.NullInteger;
        public int EndYear { get; set; } = Null.NullInteger;
        /// <summary>The readable part of the URL: the event or attraction name, and for an event its date</summary>
        public string e { get; set; }

        /// <summary>The same value as <see cref="e"/></summary>
        public string SeoUrl
        {
            get { return e; }
            set { e = value; }
        }

        public string GetNavigationUrl()
        {
            return GetNavigationUrl(string.Empty);
        }

        public string GetNavigationUrl(PageState state)
        {
            return GetNavigationUrl(state.ToString());
        }

        /// <summary>
        /// The URL of the page <see cref="TabId"/> with the host control <paramref name="controlKey"/> and every value set
        /// </summary>
        public string GetNavigationUrl(string controlKey)
        {
            var parameters = new List<string>();
            foreach (var property in QueryProperties().Where(p => p.Name != "TabId"))
            {
                object value = property.GetValue(this, null);
                string text;
                if (value is int) text = (int)value == Null.NullInteger ? null : value.ToString();
                else if (value is DateTime) text = (DateTime)value == Null.NullDate ? null : ((DateTime)value).ToString(UrlCulture);
                else text = (string)value;
                if (!string.IsNullOrEmpty(text)) parameters.Add(property.Name + "=" + HttpUtility.UrlEncode(text));
            }
            return Globals.NavigateURL(TabId, controlKey, parameters.ToArray());
        }

        private static IEnumerable<PropertyInfo> QueryProperties()
        {
            return typeof(NavigationWrapper).GetProperties().Where(p => p.Name != "SeoUrl");
        }
    }
}
