/*
 * Builds module links with NavigationWrapper and parses them back through its query-string
 * constructor, checking which values go into the URL and how absent ones read.
 */
using System;
using System.Web;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // Every link of the module is built by NavigationWrapper and read back from the request's query string by the page it opens.
    public class NavigationWrapperTests
    {
        [Fact]
        public void UrlCarriesTheSetValuesAndThePageReadsThemBack()
        {
            var start = new DateTime(2031, 2, 3, 14, 30, 0);
            // SearchValue holds '&', '=' and '%', so it only reads back whole if the URL encodes
            // it; the value set as e reads back as SeoUrl.
            var url = new NavigationWrapper
            {
                TabId = 1, PageId = "EventDetails", EventId = 42, EventStartDate = start, SearchValue = "Fish & Chips=50%", e = "summer-fair-3-feb-2031"
            }.GetNavigationUrl();

            Assert.StartsWith("/Default.aspx?tabid=1&", url);
            Assert.DoesNotContain("CategoryId", url);
            Assert.DoesNotContain("EventEndDate", url);
            var read = new NavigationWrapper(HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?') + 1)));
            Assert.Equal("EventDetails", read.PageId);
            Assert.Equal(42, read.EventId);
            Assert.Equal(start, read.EventStartDate);
            Assert.Equal("Fish & Chips=50%", read.SearchValue);
            Assert.Equal("summer-fair-3-feb-2031", read.SeoUrl);
            // Values never set are left out of the URL and read back as the DotNetNuke null
            // markers.
            Assert.Equal(Null.NullInteger, read.CategoryId);
            Assert.Equal(Null.NullDate, read.EventEndDate);
        }

        [Fact]
        public void ControlKeyIsPassedToTheHost()
        {
            // The control key goes in as ctl, right after tabid and before the module's own
            // parameters.
            var url = new NavigationWrapper { TabId = 1, Mid = 7, PageId = "AddEditEvent" }.GetNavigationUrl("Edit");

            Assert.Equal("/Default.aspx?tabid=1&ctl=Edit&PageId=AddEditEvent&Mid=7", url);
        }
    }
}
