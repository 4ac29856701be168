/*
 * Serves an RSS 2.0 feed of the events of one calendar module instance, chosen by the tabModuleId
 * query value, and only when that instance has stored settings with DisplayRssFeed on.
 * ProcessRequest looks up the module and its settings and fetches all events, recurring ones
 * included. It keeps only events that pass a start date, an optional end date and optional
 * location and category filters, all read from the query string through NavigationWrapper. Each
 * surviving event becomes an item with the standard title, guid, description and pubDate, plus
 * extra elements for dates, images, categories and locations, with links made absolute against the
 * current request. The XML is built in memory and copied to the response in one piece.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Xml;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;


namespace EventPlannerModule
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class EventRSSFeed : IHttpHandler
    {
        /// <summary>
        /// Writes nothing when tabModuleId is absent, when no settings are stored for it, or when
        /// the feed is turned off; in those cases this handler leaves the response alone.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request["tabModuleId"] != null)
            {
                int tabModuleId = -1;
                // An unparsable value makes TryParse store 0, not the -1 set above, and that 0 is
                // what the module and settings lookups receive.
                Int32.TryParse(context.Request["tabModuleId"].ToString(), out tabModuleId);

                ModuleInfo moduleInfo = new ModuleController().GetTabModule(tabModuleId);

                // Without a matching module both ids fall back to -1 and are still passed to the
                // event query.
                int moduleId = moduleInfo != null ? moduleInfo.ModuleID : -1;

                int portalId = moduleInfo != null ? moduleInfo.PortalID : -1; //just to be sure that only this portal's events are picked up

                // tabid is only used to build the item, category and location links; it is 0 when
                // the query value is missing or cannot be parsed.
                int tabid = -1;
                Int32.TryParse(context.Request["tabid"], out tabid);

                EventSettings eventSettings = EventController.GetEventSettingsByTabModuleId(tabModuleId);

                if (eventSettings != null)
                {
                    if (eventSettings.DisplayRssFeed)
                    {
                        // The wrapper supplies the optional date, location and category filters
                        // from the query string; each filter below applies only when its values
                        // are greater than zero.
                        NavigationWrapper navigationWrapper = new NavigationWrapper(context.Request.QueryString);

                        // HideEventWhenFullyBooked comes from the instance settings, so the feed
                        // leaves out the same fully booked events those settings ask to hide.
                        var events = EventController.GetAllEventsOrderedWithRecurringEvents(moduleId, portalId, eventSettings.HideEventWhenFullyBooked);

                        XmlDocument doc = new XmlDocument();

                        MemoryStream memoryStream = new MemoryStream();

                        // Writing into a MemoryStream means the full document length is known
                        // before anything is sent, which the content-length header below needs.
                        XmlTextWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8);

                        writer.Formatting = Formatting.Indented;

                        writer.WriteStartDocument();

                        writer.WriteStartElement("rss");
                        writer.WriteAttributeString("version", "2.0");

                        writer.WriteStartElement("channel");

                        writer.WriteElementString("title", eventSettings.RssFeedTitle);

                        writer.WriteStartElement("link");
                        // The channel link is the URL of this feed request itself, written as
                        // CDATA so query-string ampersands need no escaping.
                        writer.WriteCData(HttpUtility.HtmlDecode(context.Request.Url.AbsoluteUri));
                        writer.WriteEndElement();

                        writer.WriteElementString("description", eventSettings.RssFeedDescription);

                         

                        // By default the lower bound is midnight today in server local time, so
                        // events that began earlier today still qualify and those from before
                        // today do not.
                        DateTime thisMorning = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

                        // All three start parts must be positive to replace the default; a day and
                        // month without a year are ignored.
                        if (navigationWrapper.StartDay > 0 && navigationWrapper.StartMonth > 0 && navigationWrapper.StartYear > 0)
                        {
                            thisMorning = new DateTime(navigationWrapper.StartYear, navigationWrapper.StartMonth,
                                                       navigationWrapper.StartDay);
                        }

                        DateTime? thisEvening = null;

                        // The end date is optional; when any of its three parts is missing, no
                        // upper limit applies.
                        if (navigationWrapper.EndDay > 0 && navigationWrapper.EndMonth > 0 && navigationWrapper.EndYear > 0)
                        {
                            thisEvening = new DateTime(navigationWrapper.EndYear, navigationWrapper.EndMonth,
                                                       navigationWrapper.EndDay);
                        }


                        // Filtering on start and sorting by start date happen before the per-event
                        // checks, so items come out in chronological order.
                        foreach (Event e in events.Where(x => x.EventStartDate >= thisMorning).OrderBy(x => x.EventStartDate).ToList())
                        {
                            if (navigationWrapper.LocationId > 0)
                            {
                                if (!e.EventIsAssignedToLocation(navigationWrapper.LocationId))
                                    continue;
                            }

                            if (navigationWrapper.CategoryId > 0)
                            {
                                if (!e.EventIsAssignedToCategory(navigationWrapper.CategoryId))
                                    continue;
                            }                            

                            // Comparing against the day after the end date keeps events that
                            // finish any time on the end day itself: with an end day of the 15th,
                            // an event ending at 23:00 on the 15th stays, and one ending at
                            // midnight of the 16th is dropped.
                            if (thisEvening.HasValue)
                            {
                                // skip all events that finish later thant the set end date
                                if (e.EventEndDate >= thisEvening.Value.AddDays(1))
                                    continue;
                            }

                            writer.WriteStartElement("item");

                                // The guid holds the event details URL and is marked
                                // isPermaLink="false", so feed readers treat it only as an
                                // identifier.
                                writer.WriteStartElement("guid");

                                    writer.WriteAttributeString("isPermaLink", "false");

                                    string viewEventDetailsUrl = e.CreateViewEventDetailsUrl(true, tabid);
                                    if (!viewEventDetailsUrl.StartsWith(HttpContext.Current.Request.Url.Scheme))
                                    {
                                        viewEventDetailsUrl = HttpContext.Current.Request.Url.Scheme + "://" +
                                                              HttpContext.Current.Request.Url.Authority +
                                                              viewEventDetailsUrl;
                                    }

                                    writer.WriteCData(HttpUtility.HtmlDecode(viewEventDetailsUrl));

                                writer.WriteEndElement();

                                writer.WriteElementString("title", e.EventName);

                                writer.WriteStartElement("description");
                                    // The description is HTML-decoded and wrapped in CDATA, so
                                    // markup stored with the event reaches the reader as markup
                                    // instead of escaped entities.
                                    writer.WriteCData(HttpUtility.HtmlDecode(e.EventDescription));
                                writer.WriteEndElement();

                                // The "r" format yields the RFC 1123 date pattern that RSS pubDate
                                // uses.
                                writer.WriteElementString("pubDate", e.EventStartDate.ToString("r"));

                                // These two non-standard elements use the event's own FormatDate,
                                // so their text follows that method rather than the pubDate
                                // pattern.
                                writer.WriteElementString("EventStartDate", e.FormatDate(e.EventStartDate));
                                writer.WriteElementString("EventEndDate", e.FormatDate(e.EventEndDate));

                                // Images, Categories and Locations are written for every item, as
                                // empty elements when the event has none.
                                writer.WriteStartElement("Images");

                                    foreach (Model.Images.EventImage image in e.GetImages())
                                    {
                                        writer.WriteStartElement("Image");
                                        
                                        writer.WriteAttributeString("isPermaLink", "false");

                                        // The stored image path is resolved to a site path first;
                                        // the scheme and authority are then added when it is still
                                        // relative.
                                        string imageUrl = Globals.ResolveUrl(image.ImageUrl);

                                        if (!imageUrl.StartsWith(HttpContext.Current.Request.Url.Scheme))
                                        {
                                            imageUrl = HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + imageUrl; 
                                        }

                                        writer.WriteCData(HttpUtility.HtmlDecode(imageUrl));

                                        writer.WriteEndElement();
                                    }
                                writer.WriteEndElement();

                                writer.WriteStartElement("Categories");

                                    foreach (EventCategory category in e.GetCategories())
                                    {
                                        writer.WriteStartElement("Category");

                                        writer.WriteElementString("CategoryName", category.CategoryName);
                                        
                                            writer.WriteStartElement("CategoryPath");
                                            writer.WriteCData(HttpUtility.HtmlDecode(category.CategoryPathName));
                                            writer.WriteEndElement();

                                            writer.WriteStartElement("CategoryUrl");
                                            writer.WriteAttributeString("isPermaLink", "false");

                                            // Each category link uses only the feed's tabid and
                                            // the category id, with an empty PageId and Mid set to
                                            // Null.NullInteger.
                                            NavigationWrapper categoryNavigationWrapper = new NavigationWrapper
                                                                                              {
                                                                                                  TabId = tabid,
                                                                                                  PageId = "",
                                                                                                  Mid = Null.NullInteger,
                                                                                                  CategoryId =
                                                                                                      category.
                                                                                                      CategoryId
                                                                                              };

                                            string categoryUrl = categoryNavigationWrapper.GetNavigationUrl();

                                            if (!categoryUrl.StartsWith(HttpContext.Current.Request.Url.Scheme))
                                            {
                                                categoryUrl = HttpContext.Current.Request.Url.Scheme + "://" +
                                                              HttpContext.Current.Request.Url.Authority +
                                                              categoryUrl;
                                            }

                                            writer.WriteCData(HttpUtility.HtmlDecode(categoryUrl));
                                            writer.WriteEndElement();

                                        writer.WriteEndElement();
                                    }

                                writer.WriteEndElement();

                                writer.WriteStartElement("Locations");

                                    // Locations are requested for this event's own start and end
                                    // dates.
                                    foreach (EventLocation location in e.GetEventLocations(e.EventStartDate, e.EventEndDate))
                                    {
                                        writer.WriteStartElement("Location");

                                        writer.WriteElementString("LocationName", location.LocationName);

                                            writer.WriteStartElement("LocationPath");
                                                writer.WriteCData(HttpUtility.HtmlDecode(location.LocationPathName));
                                            writer.WriteEndElement();

                                            writer.WriteElementString("Address1", location.Address1);
                                            writer.WriteElementString("Address2", location.Address2);
                                            writer.WriteElementString("City", location.City);
                                            writer.WriteElementString("Region", location.Region);
                                            writer.WriteElementString("Country", location.Country);
                                            writer.WriteElementString("Zipcode", location.Postcode);

                                            // Coordinates are written as empty elements when the
                                            // location may not be shown on a map, so both elements
                                            // are always present for a reader.
                                            writer.WriteElementString("Longitude", location.CanDisplayOnMap ? location.Longitude.ToString() : "");
                                            writer.WriteElementString("Latitude", location.CanDisplayOnMap ? location.Latitude.ToString() : "");


                                            writer.WriteStartElement("LocationUrl");
                                                writer.WriteAttributeString("isPermaLink", "false");

                                                // Location links are built like category links, with
                                                // the location id in place of the category id.
                                                NavigationWrapper locationNavigationWrapper = new NavigationWrapper
                                                                                                  {
                                                                                                      TabId = tabid,
                                                                                                      PageId = "",
                                                                                                      Mid = Null.NullInteger,
                                                                                                      LocationId = location.LocationId
                                                                                                  };

                                                string locationUrl = locationNavigationWrapper.GetNavigationUrl();

                                                if (!locationUrl.StartsWith(HttpContext.Current.Request.Url.Scheme))
                                                {
                                                    locationUrl = HttpContext.Current.Request.Url.Scheme + "://" +
                                                                  HttpContext.Current.Request.Url.Authority +
                                                                  locationUrl;
                                                }

                                                writer.WriteCData(HttpUtility.HtmlDecode(locationUrl));


                                            writer.WriteEndElement();

                                        writer.WriteEndElement();
                                    }

                                writer.WriteEndElement();

                            writer.WriteEndElement();
                        }

                        // This closes channel; WriteEndDocument then closes the still-open rss
                        // element.
                        writer.WriteEndElement();

                        writer.WriteEndDocument();

                        // Flush pushes the writer's buffer into the MemoryStream; without it
                        // Length would miss the tail of the document.
                        writer.Flush();

                        // Clearing drops anything already buffered in the response, so the body is
                        // only the feed.
                        context.Response.Clear();
                        context.Response.AddHeader("content-length", memoryStream.Length.ToString());
                        context.Response.ContentType = "application/rss+xml";

                        memoryStream.Position = 0;
                        memoryStream.WriteTo(context.Response.OutputStream);

                        writer.Close();
                        memoryStream.Close();

                        // Flush then Close sends the feed and ends the connection, so nothing can
                        // be added to the body afterwards.
                        context.Response.Flush();
                        context.Response.Close();
                    }
                }
            }
        }



        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for every request instead of
        /// reusing one.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
