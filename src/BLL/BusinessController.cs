/*
 * Feeds the DNN search index for one module instance by building a SearchDocument for each
 * attraction and event of that module that should be findable. Attractions awaiting moderation are
 * left out. Events are left out when they await moderation, are deleted, or have no date still to
 * come. Each document gets a unique key prefixed by its kind and a query string that opens its
 * details page. A failure on one item is logged and that item skipped, so the rest are still
 * indexed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Content;
using DotNetNuke.Entities.Content.Common;
using DotNetNuke.Entities.Controllers;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Search.Entities;
using DotNetNuke.Services.Exceptions;
using System.Globalization;
using DotNetNuke.Common;
using System.Web;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Extensions;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL
{
    public class BusinessController : ModuleSearchBase
    {
        public override IList<SearchDocument> GetModifiedSearchDocuments(ModuleInfo moduleInfo, DateTime beginDate)
        {
            var searchDocuments = new List<SearchDocument>();

            // Get our Attractions for this child module
            var attractions = Attraction.All().Where(a => a.ModuleId == moduleInfo.ModuleID && !a.RequiresModeration);

            // Every document is stamped with the current UTC time as its modification time and
            // tied to the module's portal, tab and module ids.
            foreach (EventPlannerModule.Data.Attraction attraction in attractions)
            {
                try
                {
                    SearchDocument searchDoc = new SearchDocument();

                    
                    searchDoc.Body = attraction.ToSearchString(); 
                    searchDoc.Description = attraction.Summary;
                    searchDoc.IsActive = true;
                    searchDoc.ModifiedTimeUtc = DateTime.UtcNow;
                    searchDoc.ModuleId = moduleInfo.ModuleID;
                    searchDoc.PortalId = moduleInfo.PortalID;
                    searchDoc.TabId = moduleInfo.TabID;
                    searchDoc.Title = attraction.AttractionName;
                    // The "Attraction:" and "EventId:" prefixes keep attraction and event keys
                    // apart when their numeric ids coincide.
                    searchDoc.UniqueKey = "Attraction:" + attraction.AttractionId.ToString();
                    searchDoc.QueryString = "PageId=AttractionDetails&AttractionId=" + attraction.AttractionId.ToString();
                    searchDocuments.Add(searchDoc);
                }
                catch (Exception ex)
                {
                    Exceptions.LogException(ex);
                    // Logged both to the DNN exception log and to CVLog, after which the loop
                    // carries on with the next attraction.
                    CVLog.Error(ex);
                }

            }

            List<Model.Event> events = EventController.GetAllEvents(moduleInfo.ModuleID, false, null, null, false);
            foreach (Model.Event e in events)
            {
                if (e.RequiresModeration || e.IsDeleted)
                    continue;

                try
                {
                    SearchDocument searchDoc = new SearchDocument();

                    // Name, description and summary are joined with spaces and passed through
                    // SafeLuceneString before being used as the searchable body.
                    searchDoc.Body = string.Join(" ", new[] { e.EventName, e.EventDescription, e.EventSummary }).SafeLuceneString();
                    searchDoc.Description = e.EventSummary;
                    searchDoc.IsActive = true;
                    searchDoc.ModifiedTimeUtc = DateTime.UtcNow;
                    searchDoc.ModuleId = moduleInfo.ModuleID;
                    searchDoc.PortalId = moduleInfo.PortalID;
                    searchDoc.TabId = moduleInfo.TabID;
                    searchDoc.Title = e.EventName;
                    searchDoc.UniqueKey = "EventId:" + e.EventId.ToString();

                    if (e.IsRecurringEvent)
                    {
                        // For a recurring event, the link points at the next occurrence. A start
                        // date of DateTime.MinValue means no occurrence remains, so the event is
                        // not added.
                        var nextRecurringEventsDate = e.GetNextDateEventWillRecurOn();
                        searchDoc.QueryString = string.Format("PageId=EventDetails&EventId={0}&EventStartDate={1}&EventEndDate={2}", e.EventId, HttpUtility.UrlEncode(nextRecurringEventsDate.startDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))), HttpUtility.UrlEncode(nextRecurringEventsDate.endDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))));
                        if (nextRecurringEventsDate.startDate == DateTime.MinValue)
                        {
                            //No need to store this, as the event has no future dates, it's in the past. It may never be so again.
                            continue; //skip to next event.
                        }

                    }
                    else
                    {
                        // A one-off event is dropped once the local current time is past its end
                        // date. For example, an event that ended yesterday evening is not indexed
                        // today.
                        if (DateTime.Now > e.EventEndDate)
                        {
                            //No need to store this, as the event has no future dates, it's in the past. It may never be so again.
                            continue; //skip to next event.
                        }

                        // Dates are written with the en-US culture and URL-encoded, so the query
                        // string has the same format whatever the server culture is.
                        searchDoc.QueryString = string.Format("PageId=EventDetails&EventId={0}&EventStartDate={1}&EventEndDate={2}", e.EventId, HttpUtility.UrlEncode(e.EventStartDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))), HttpUtility.UrlEncode(e.EventEndDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))));
                    }

                    searchDocuments.Add(searchDoc);
                    CVLog.Debug("Adding event to the DNN index {0}, QueryString:{1}", searchDoc.UniqueKey, searchDoc.QueryString);
                }
                catch (Exception ex)
                {
                    Exceptions.LogException(ex);
                    CVLog.Error(ex);
                }


            }

            return searchDocuments;
        }
    }
}
