/*
 * Builds the HTML for an event's details pop-up in answer to an Ajax request. CreateOutput reads
 * the event id, portal id, tab id, language and occurrence dates from the request, then stores the
 * dates, culture and tab on the instance. It loads the event and, if the event exists, is not
 * deleted and the user may view it, renders the modal details template. The template engine calls
 * ProcessToken for each token with the event as data, and each token returns an HTML fragment or
 * text built from the event, module settings and localized resources. ProcessToken reads
 * StartDate, EndDate, CurrentCulture and TabId, so CreateOutput must set them before the template
 * is parsed; the finished HTML goes into Message as non-JSON output.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.Images;
using EventPlannerModule.WebControls;

namespace EventPlannerModule.BLL.Ajax.Actions {
    /// <summary>
    /// Ajax action whose output is a rendered HTML fragment rather than JSON; the properties below
    /// hold per-request state shared between CreateOutput and the token callback.
    /// </summary>
    public class ViewEventDetails : AjaxAction {
        /// <summary>
        /// Start of the occurrence being shown, taken from the request; the time and date tokens
        /// format this value rather than the event's stored start, so a recurring event shows the
        /// requested instance.
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// End of the requested occurrence, paired with StartDate in the end-date, end-time and
        /// location tokens.
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Culture built from the request's language, used when formatting times, dates and
        /// early-bird expiry dates.
        /// </summary>
        public CultureInfo CurrentCulture { get; set; }
        /// <summary>
        /// Page id from the request, used to build links to event details, attractions, sign-up and
        /// review pages.
        /// </summary>
        public int TabId { get; set; }
        public HttpRequest Request { get; set; }

        /// <summary>
        /// Reads the request, loads the event and renders the template. An id that is absent stays
        /// -1, but one that is present and not numeric becomes 0, because int.TryParse writes 0 on
        /// failure. The output is empty when the event is not found, is deleted, the user lacks
        /// view permission, or the template cannot be loaded.
        /// </summary>
        public override string CreateOutput(HttpContext context) {
            Request = context.Request;
            var eventId = -1;
            var portalId = -1;
            var tabId = -1;

            if (context.Request["eventId"] != null)
            {
                int.TryParse(context.Request["eventId"].ToString(), out eventId);
            }

            if (context.Request["portalId"] != null)
            {
                int.TryParse(context.Request["portalId"].ToString(), out portalId);
            }

            if (context.Request["tabId"] != null)
            {
                int.TryParse(context.Request["tabId"].ToString(), out tabId);
            }

            // The occurrence dates come from inherited helpers and must be set before the template
            // is parsed, since many tokens read them.
            StartDate = ParseStartDate(context);
            EndDate = ParseEndDate(context);

            // Falls back to en-US when no language is sent; an unknown culture name makes the
            // CultureInfo constructor throw, which ends the request.
            var language = "en-US";

            if (!string.IsNullOrEmpty(context.Request["language"]))
            {
                language = context.Request["language"];
            }

            CurrentCulture= new CultureInfo(language);

            // Stored on the instance because ProcessToken only receives the token name and the
            // event, yet needs the page id to build links.
            TabId = tabId;

            // A null result leads to empty output below.
            var eventDetail = EventController.GetEventByEventId(eventId, true);

            var returnResult = new StringBuilder();
            // The view-permission check uses the portal id sent in the request, and the deleted
            // flag is also tested so that a deleted event renders nothing.
            if(eventDetail != null && eventDetail.HasCurrentUserPermissionToViewEvent(portalId) && !eventDetail.IsDeleted)
            {
                // Loads the configured modal details template from the module's layout folder
                // under the site root.
                var template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.EventDetailsModalDetailsTemplate, true);

                if(template != null)
                {
                    // ParseTemplate hands ProcessToken the event as the data object for each token
                    // it finds, and the parsed result is rendered to one HTML string.
                    returnResult.Append(TemplateController.ParseTemplate(template, null, ProcessToken, eventDetail).RenderToHtmlString());
                }
            }

            // Marks the content as plain HTML before the base class builds the response from
            // Message.
            IsJson = false;
            Message = returnResult.ToString();

            return base.CreateOutput(context);
        }

        /// <summary>
        /// Resolves one template token to its output. The name is upper-cased for matching and data
        /// is cast to Event. Most cases return empty text when a feature is off or data is missing,
        /// so the template shows nothing in that slot. Because the cast uses as, a non-Event value
        /// leaves eventDetail null, and any case that reads it then throws.
        /// </summary>
        public string ProcessToken(string tokenName, object data) {
            var eventDetail = data as Event;

            switch (tokenName.ToUpper()) {
                case "TABMODULEID":
                    return EventPlannerSettings.TabModuleId.ToString();
                case "EDIT":
                    // Only users in the manage-events role get an edit link; the module id comes
                    // from the event itself.
                    return HasCurrentUserGotManageEventsRole(PortalId) ? EditUrl(eventDetail, TabId, PortalId, eventDetail.ModuleId) : "";
                case "ATTRACTION":
                    
                    // Each attraction becomes a list item linking to its own details page on this
                    // tab; with no attractions the token is empty rather than an empty list.
                    if (eventDetail.Attractions.Count() > 0)
                    {
                        var attractions = new StringBuilder();
                        attractions.Append("<ul class='eventDetailsAttractions'>");
                        foreach (var attraction in eventDetail.Attractions)
                        {
                            attractions.AppendFormat("<li><a href='{0}' class='eventPlannerStandardButton'>{1}</a></li>", attraction.CreateViewAttractionDetailsUrl(TabId), attraction.AttractionName);
                        }
                        attractions.Append("</ul>");

                        return attractions.ToString();
                    }
                    else
                    {
                        return "";
                    }
                case "EVENTCONTACTPHONE":
                    if (!string.IsNullOrEmpty(eventDetail.EventContactPhoneNumber))
                    {
                        // The contact phone and email tokens add a label localized for the request
                        // language and print the stored value; an empty value hides the whole
                        // line.
                        return string.Format("<span class='eventDateLabel'>{0}</span>{1}", Localization.GetString("lblEventContactPhone", SharedResourceLocation, Language), eventDetail.EventContactPhoneNumber);
                    }
                    else
                    {
                        return "";
                    }
                case "EVENTCONTACTEMAIL":
                    if (!string.IsNullOrEmpty(eventDetail.EventContactEmail))
                    {
                        return string.Format("<span class='eventDateLabel'>{0}</span>{1}", Localization.GetString("lblEventContactEmail", SharedResourceLocation, Language), eventDetail.EventContactEmail);
                    }
                    else
                    {
                        return "";
                    }
                case "REGISTEREDUSERS":
                    // Nothing is shown for events that take no registrations.
                    if (!eventDetail.AllowRegistration)
                    {
                        return "";
                    }
                    else
                    {
                        var sb = new StringBuilder();

                        sb.AppendFormat("<span class=\"eventReminderLabel\">{0}</span><br /><br />", Localization.GetString("lblSignedUpUsers", SharedResourceLocation, Language));
                        sb.Append("<ul class=\"viewEventDetailsRegisteredUsers\">");

                        var anyUsers = false;

                        // Lists the bookings for this occurrence only, since StartDate selects the
                        // date. They are sorted by surname and then first name, and both names are
                        // HTML-encoded before being written.
                        foreach (var booking in EventPlannerModule.Model.SignUpToEvent.EventBooking.GetAllBookingsForEvent(eventDetail.EventId, StartDate).OrderBy(x => x.BillingAddress.Surname).ThenBy(x => x.BillingAddress.FirstName).ToList())
                        {
                            anyUsers = true;
                            sb.AppendFormat("<li>{0} {1}</li>", HttpUtility.HtmlEncode(booking.BillingAddress.FirstName), HttpUtility.HtmlEncode(booking.BillingAddress.Surname));
                        }

                        // A placeholder item keeps the list from being empty when no one has
                        // booked.
                        if(!anyUsers)
                            sb.AppendFormat("<li>{0}</li>", Localization.GetString("lblNoUsersRegistered", SharedResourceLocation, Language));

                        sb.Append("</ul>");

                        return sb.ToString();
                    }
                case "VIEWMOREDETAILSURL":
                    // The DisableEventModalPopup setting decides whether the link targets the
                    // modal pop-up or a full page.
                    return eventDetail.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup, TabId);
                case "READMORELINK":
                    return string.Format("<a href='{0}' itemprop='url' class='eventPlannerStandardButton eventListButton'>{1}</a>", eventDetail.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup, TabId), Localization.GetString("hypReadMore", SharedResourceLocation));
                case "SAVETOCALENDAR":
                    // The calendar and PDF buttons link to download addresses built by the event;
                    // their labels are localized without a language argument.
                    return string.Format("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>", eventDetail.DownloadIcalFileUrl(), Localization.GetString("hypSaveToCalendar", SharedResourceLocation));
                case "SAVETOPDF":
                    return string.Format("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>", eventDetail.DownloadToPdfUrl(), Localization.GetString("hypSaveToPDF", SharedResourceLocation));
                case "ADDTOWISHLIST":
                    // The add link needs both the wish list setting and the modal pop-up disabled,
                    // whereas the delete link below needs only the wish list setting.
                    return EventPlannerSettings.AllowUserWishlist && EventPlannerSettings.DisableEventModalPopup ? string.Format("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>", eventDetail.CreateWishListURL(true), Localization.GetString("hypAddToWishList", SharedResourceLocation)) : "";
                case "DELETEFROMWISHLIST":
                    return (EventPlannerSettings.AllowUserWishlist) ? string.Format("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>",
                        eventDetail.CreateWishListURL(false), Localization.GetString("hypDeleteFromWishList", SharedResourceLocation)) : "";
                case "DURATION":
                    return eventDetail.Duration;
                case "STARTYEAR":
                    // These date-part tokens read the event's stored start and end dates, not the
                    // requested occurrence held in StartDate.
                    return eventDetail.EventStartDate.Year.ToString();
                case "ENDYEAR":
                    return eventDetail.EventEndDate.Year.ToString();
                case "EVENTMONTH":
                    // Month names come from localized resources, not from CurrentCulture.
                    return GetMonth(eventDetail.EventStartDate.Month);
                case "EVENTDAY":
                    return eventDetail.EventStartDate.Day.ToString();
                case "EVENTLOCATION":
                case "EVENTLOCATIONS":
                    // Both spellings render the same location markup for the requested occurrence
                    // window.
                    return eventDetail.CreateEventLocationsUI(Language, StartDate, EndDate);
                case "TIMEZONE":
                    return DateTimeHelper.DateTimeZoneAbbreviation(StartDate, eventDetail);
                case "TABS":
                    // Tab content is built by EventTabsControl from the event's tabs.
                    var eventTabs = new EventPlannerModule.WebControls.EventTabsControl(eventDetail.Tabs);
                    return eventTabs.CreateTabs();
                case "EVENTLOCATIONSFULLDETAILS":
                    // Archived locations are dropped first; if none remain the token is empty.
                    var locations = eventDetail.EventLocations.Where(l => !l.IsArchived).ToList();
                    if (locations.Count() == 0)
                    {
                        return "";
                    }
                    else
                    {
                        var sb = new StringBuilder();

                        sb.AppendFormat("<span class=\"eventDateLabel\">{0}</span><br />", Localization.GetString("lblEventLocations", SharedResourceLocation, Language));
                        sb.Append("<ul class=\"viewEventDetailsLocationsFull\">");

                        foreach (var location in locations)
                        {
                            sb.Append("<li>");
                            sb.AppendFormat("<h3>{0}</h3>", location.LocationName);
                            // Each address part is written on its own line only when it has a
                            // value, and the country closes the block with no trailing break. A
                            // location with only a city and country therefore shows just those two
                            // lines under its name.
                            if (!string.IsNullOrEmpty(location.Address1)) sb.AppendFormat("{0}<br />", location.Address1);
                            if (!string.IsNullOrEmpty(location.Address2)) sb.AppendFormat("{0}<br />", location.Address2);
                            if (!string.IsNullOrEmpty(location.City)) sb.AppendFormat("{0}<br />", location.City);
                            if (!string.IsNullOrEmpty(location.Region)) sb.AppendFormat("{0}<br />", location.Region);
                            if (!string.IsNullOrEmpty(location.Postcode)) sb.AppendFormat("{0}<br />", location.Postcode);
                            if (!string.IsNullOrEmpty(location.Country)) sb.AppendFormat("{0}", location.Country);
                            sb.Append("</li>");
                        }

                        sb.Append("</ul>");

                        return sb.ToString();
                    }
                case "RELATEDEVENTS":
                    // Only related events that the current user may view in this event's portal
                    // are listed; if none pass, the token is empty.
                    var relatedEvents = eventDetail.RelatedEvents.Where(x => x.RelatedEventObject.HasCurrentUserPermissionToViewEvent(eventDetail.ThePortalId)).ToList();
                    if(relatedEvents.Count() > 0)
                    {
                        var sb = new StringBuilder();

                        sb.AppendFormat("<span class=\"eventReminderLabel\">{0}</span><br /><br />", Localization.GetString("lblRelatedEvents", SharedResourceLocation, Language));
                        sb.Append("<ul class=\"viewEventDetailsRelatedEvents\">");

                        foreach (var relation in relatedEvents)
                        {
                            var relatedEvent = relation.RelatedEventObject;

                            // For a recurring related event, the dates on the loaded object are
                            // moved to its next occurrence, so the link built below points at that
                            // occurrence.
                            if(relatedEvent.IsRecurringEvent)
                            {
                                var dates = relation.RelatedEventObject.GetNextDateEventWillRecurOn();
                                relatedEvent.EventStartDate = dates.startDate;
                                relatedEvent.EventEndDate = dates.endDate;
                            }

                            sb.Append("<li>");
                            sb.AppendFormat("<p><a class=\"relatedProductsLink\" href=\"{0}\">{1}</a></p>", relatedEvent.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup, TabId), relatedEvent.EventName);
                            // An image is added only when a default image exists; the
                            // DisplayDefaultImage setting is passed on to decide whether a
                            // fallback image may be returned.
                            var image = relatedEvent.GetDefaultImage(EventPlannerSettings.DisplayDefaultImage);

                            if(image != null)
                            {
                                // Both the name link and the thumbnail link go to the same details
                                // address, and the image caption becomes the alt text.
                                sb.AppendFormat("<a href=\"{0}\"><img src=\"{1}\" alt=\"{2}\" /></a>", relatedEvent.CreateViewEventDetailsUrl(EventPlannerSettings.DisableEventModalPopup, TabId), 
                                    Globals.ResolveUrl(image.ThumbnailImageUrl(EventPlannerSettings.TabModuleId, eventDetail.ThePortalId)), image.Caption);
                            }

                            sb.Append("</li>");
                        }

                        sb.Append("</ul>");

                        return sb.ToString();
                    }
                    else
                    {
                        return "";
                    }
                case "SIGNUPLABEL":
                    // The label shows when registration is on and spaces remain. When registration
                    // is off or full, it still shows if registration uses an external address or a
                    // wait list is allowed, and otherwise it is hidden. The wait-list branch does
                    // not itself require registration to be on.
                    if(!eventDetail.AllowRegistration || eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate) < 1)
                    {
                        if (eventDetail.AllowRegistration && !string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl))
                        {
                            // Do nothing - Register for This Event gets displayed
                        }
                        else if (eventDetail.AllowWaitList)
                        {
                            // Do nothing - Register for This Event gets displayed
                        }
                        else
                        {
                            return "";
                        }
                    }
                    return Localization.GetString("lblSignUpLabel", SharedResourceLocation, Language);                   
                case "ADDITIONALIMAGESGALLERY":
                    // Index 0 is skipped, so the gallery needs at least two images and the loop
                    // starts at 1; with three images it holds two entries.
                    if (eventDetail.GetImages().Count() <= 1) return "";
                    var ctl = new Panel();
                    ctl.CssClass = "selmeZaEventsImageGallery";
                    for(var i=1; i<eventDetail.GetImages().Count; i++)
                    {
                        var img = eventDetail.GetImages()[i];
                        var control = new EventZoomGallery();
                        // Each entry gets the thumbnail and medium URLs for this module and
                        // portal, and the caption serves as both title and alt text.
                        control.ThumbnailUrl = img.ThumbnailImageUrl(EventPlannerSettings.TabModuleId, eventDetail.ThePortalId);
                        control.Title = control.ThumbnailAlt = img.Caption;
                        control.MediumUrl = img.MediumImageUrl(EventPlannerSettings.TabModuleId, eventDetail.ThePortalId);
                        ctl.Controls.Add(control);
                    }
                    // The panel and its entries are turned into an HTML string by the inherited
                    // RenderControl.
                    return RenderControl(ctl);
                case "MEDIUMIMAGE":
                    // Uses the default image to build a zoom control from its medium and thumbnail
                    // URLs; with no image the output is empty.
                    var firstImage = eventDetail.GetDefaultImage(EventPlannerSettings.DisplayDefaultImage);
                    if (firstImage != null)
                    {
                        var imageControl = new ImageZoomControl
                        {
                            MediumImageUrl = firstImage.MediumImageUrl(EventPlannerSettings.TabModuleId, eventDetail.ThePortalId),
                            ThumbnailUrl = firstImage.ThumbnailImageUrl(EventPlannerSettings.TabModuleId, eventDetail.ThePortalId),
                            ThumbnailAlt = firstImage.Caption
                        };

                        return RenderControl(imageControl.CreateControl());
                    }
                    else
                    {
                        return "";
                    }
                case "THUMBNAILIMAGE":
                    var thumbnailImage = eventDetail.GetDefaultImage(EventPlannerSettings.DisplayDefaultImage);
                    if (thumbnailImage != null)
                    {
                        // The caption is written to both the alt and tooltip attributes, and the
                        // image URL is resolved from its application-relative form.
                        return string.Format("<img src='{0}' alt='{1}' tooltip='{1}' />", Globals.ResolveUrl(thumbnailImage.ThumbnailImageUrl(TabModuleId, eventDetail.ThePortalId)), thumbnailImage.Caption);
                    }
                    else
                    {
                        return "";
                    }
                case "THUMBNAILIMAGEURL":
                    var thumbnailImage2 = eventDetail.GetDefaultImage(EventPlannerSettings.DisplayDefaultImage);
                    if (thumbnailImage2 != null)
                    {
                        // Uses the same image lookup as THUMBNAILIMAGE but returns only the
                        // resolved URL.
                        return Globals.ResolveUrl(thumbnailImage2.ThumbnailImageUrl(TabModuleId, eventDetail.ThePortalId));
                    }
                    else
                    {
                        return "";
                    }
                case "MEDIUMIMAGEFULLYQUALIFIED":
                    var firstImage2 = eventDetail.GetDefaultImage(EventPlannerSettings.DisplayDefaultImage);

                    if (firstImage2 != null)
                    {
                        var theImageUrl = Globals.ResolveUrl(firstImage2.MediumImageUrl(TabModuleId, eventDetail.ThePortalId));

                        // Produces an absolute medium-image URL; a value that already starts with
                        // http is returned unchanged, as is a relative one when the request has no
                        // URL.
                        if (!theImageUrl.StartsWith("http"))
                        {
                            var currentServerPath = "";

                            //check that the Url property is not null.
                            if (HttpContext.Current.Request.Url != null)
                            {
                                // Finds the site root including the application path by searching
                                // for the application path after the authority and keeping
                                // everything up to its end. For an absolute URI with a 7-character
                                // scheme prefix and a 3-character authority, the search starts at
                                // index 10; if an application path of length 4 is found there, the
                                // substring ends at 14.
                                currentServerPath = HttpContext.Current.Request.Url.AbsoluteUri.Substring(
                                    0, HttpContext.Current.Request.Url.AbsoluteUri.ToLower().IndexOf(
                                        HttpContext.Current.Request.ApplicationPath.ToLower(),
                                        HttpContext.Current.Request.Url.AbsoluteUri.ToLower().IndexOf(
                                            HttpContext.Current.Request.Url.Authority.ToLower()) + HttpContext.Current.Request.Url.Authority.Length) + HttpContext.Current.Request.ApplicationPath.Length);
                                // A root-relative URL only needs the scheme and authority in
                                // front; any other relative URL is joined to the application root
                                // with a slash.
                                theImageUrl = theImageUrl.StartsWith("/")
                                    ? HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + theImageUrl
                                    : $"{currentServerPath}/{theImageUrl}";
                            }
                        }

                        return theImageUrl;
                    }
                    else
                    {
                        return "";
                    }
                case "AVERAGERATINGLABEL":
                    // The rating label, rating images and both review tokens all depend on the
                    // event allowing reviews.
                    if(!eventDetail.AllowReviews)
                    {
                        return "";
                    }
                    else
                    {
                        return Localization.GetString("lblAverageRating", SharedResourceLocation, Language);
                    }
                    
                case "AVERAGERATING":
                    if(!eventDetail.AllowReviews)
                    {
                        return "";
                    }
                    else
                    {
                        return eventDetail.GetRatingImagesHtml();
                    }
                case "REVIEWSLINK":
                    if(eventDetail.AllowReviews)
                    {
                        // Navigation values that do not apply are set to the platform's null
                        // values, so only the tab, page name and event id shape the review page
                        // link.
                        var nav = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "AddNewEventReview",
                            EventId = eventDetail.EventId,
                            Mid = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventStartDate = Null.NullDate,
                            BookingId = Null.NullInteger,
                            CategoryId = Null.NullInteger,
                            SignUpQuestionId = Null.NullInteger
                        };

                        // The button label is localized without a language argument, unlike the
                        // format string used by ADDREVIEWURL.
                        return string.Format("<a href='{0}' class='eventPlannerStandardButton eventListButton'>{1}</a>", nav.GetNavigationUrl(), Localization.GetString("hypReviews", SharedResourceLocation));
                    }
                    else
                    {
                        return "";
                    }
                case "ADDREVIEWURL":
                    if(!eventDetail.AllowReviews)
                    {
                        return "";
                    }
                    else
                    {
                        var nav = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "AddNewEventReview",
                            EventId = eventDetail.EventId,
                            Mid = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventStartDate = Null.NullDate,
                            BookingId = Null.NullInteger,
                            CategoryId = Null.NullInteger,
                            SignUpQuestionId = Null.NullInteger
                        };

                        // The localized string is used as a format with the review URL as its
                        // first argument, so the resource text decides the markup around it.
                        return string.Format(Localization.GetString("lblAddReview", SharedResourceLocation, Language), nav.GetNavigationUrl());
                    }
                case "EVENTSTARTDAY":
                case "EVENTDAYNAME":
                    // DayOfWeek.ToString gives the English enum name whatever the culture, while
                    // the short form below uses the thread's culture rather than CurrentCulture.
                    return StartDate.DayOfWeek.ToString();
                case "EVENTENDDAY":
                    return EndDate.DayOfWeek.ToString();
                case "EVENTDAYNAMESHORT":
                    return StartDate.ToString("ddd");
                case "EVENTNAME":
                case "EVENTTITLE":
                    return string.Format("<span class='eventTitle'>{0}</span>", eventDetail.EventName);
                case "EVENTSTARTTIME":
                    // Time and date tokens format the requested occurrence with CurrentCulture:
                    // "t" is the short time, "d" the short date, and "s" the sortable pattern of
                    // year, month and day, a T, then hours, minutes and seconds, whose layout does
                    // not vary by culture.
                    return StartDate.ToString("t", CurrentCulture);
                case "EVENTENDTIME":
                    return EndDate.ToString("t", CurrentCulture);
                case "EVENTSTARTDATE":
                    return StartDate.ToString("d", CurrentCulture);
                case "EVENTENDDATE":
                    return EndDate.ToString("d", CurrentCulture);
                case "STARTDATEISO8601":
                    return StartDate.ToString("s", CurrentCulture);
                case "ENDDATEISO8601":
                    return EndDate.ToString("s", CurrentCulture);
                case "STARTDATE":
                    // The start and end date tokens add a localized label and use the event's own
                    // FormatDate with CurrentCulture.
                    return string.Format("<span class='eventDateLabel'>{0} </span><span class='notificationStartDate'>{1}</span>", Localization.GetString("lblEventStartDate", SharedResourceLocation, Language), eventDetail.FormatDate(StartDate, CurrentCulture));
                case "ENDDATE":
                    return string.Format("<span class='eventDateLabel'>{0} </span><span class='notificationEndDate'>{1}</span>", Localization.GetString("lblEventEndDate", SharedResourceLocation, Language), eventDetail.FormatDate(EndDate, CurrentCulture));
                case "USERNOTIFICATIONSIGNUP":
                    return "";
                case "NOPLACESAVAILABLE":
                    // When registration is off or full, the wait-list message replaces the count
                    // if both the wait list and registration are on. Registration through an
                    // external address falls through to the checks below, and any other case is
                    // empty.
                    if(!eventDetail.AllowRegistration || eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate) < 1)
                    {
                        if(eventDetail.AllowWaitList && eventDetail.AllowRegistration)
                        {
                            return Localization.GetString("lblJoinWaitList", SharedResourceLocation, Language);
                        }
                        else if (eventDetail.AllowRegistration && !string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl))
                        {
                            // Do nothing - Register for This Event gets displayed
                        }
                        else
                        {
                            return "";
                        }
                    }
                    // Recomputes the count for the occurrence; with an external address and no
                    // spaces nothing is shown. With internal registration and 3 spaces left, the
                    // localized text is formatted with 3.
                    var numberRemaining = eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate);

                    if (!string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl) && numberRemaining < 1)
                    {
                        return "";
                    }

                    return string.Format(Localization.GetString("lblNumberOfPlacesAvailable", SharedResourceLocation, Language), numberRemaining);
                case "EARLYBIRDSAVING":
                    // A non-null result means an early-bird window applies to this occurrence. Its
                    // closing date uses the event's part-date format, and the discount is rounded
                    // to two places.
                    var earlybird = eventDetail.IsOnSale(StartDate);
                    if(earlybird != null)
                    {
                        return string.Format(Localization.GetString("lblEarlyBirdDiscount", SharedResourceLocation, Language),
                            earlybird.WindowCloses.ToString(eventDetail.PartDateFormatString, CurrentCulture),
                            decimal.Round(earlybird.Discount, 2));
                    }
                    else
                    {
                        return "";
                    }
                case "EVENTPRICE":
                case "COSTPERPLACE":
                    DateTime? earlyBirdEndDate = null;
                    // Gets the lowest cost per place for the occurrence and, through the out
                    // value, when an early-bird price ends; no cost hides the price entirely.
                    var cheapest = eventDetail.CheapestCostPerPlace(StartDate, out earlyBirdEndDate);

                    if (!cheapest.HasValue)
                    {
                        return "";
                    }
                    else
                    {
                        var cost = "";
                        //If fixed rate have no option for ealry birds
                        if (eventDetail.IsFixedRate)
                        {
                            // Fixed-rate events show one currency-formatted cost using the
                            // module's format provider and never an expiry date.
                            cost = cheapest.Value.ToString("C", EventPlannerSettings.LocalFormat);
                            return string.Format(Localization.GetString("lblFixedCost", SharedResourceLocation, Language), cost);
                        }
                        else
                        {
                            //Check has price tiers, should only render when has tiers, otherwise should not have been set.
                            if (eventDetail.PriceTiers.Count() > 0)
                            {
                                // Tiered prices show an expiry date only when the out value
                                // reports an early-bird end date.
                                cost = cheapest.Value.ToString("C", EventPlannerSettings.LocalFormat);
                                if (!earlyBirdEndDate.HasValue)
                                {
                                    return string.Format(Localization.GetString("lblCost", SharedResourceLocation, Language), cost);
                                }
                                else
                                {
                                    return string.Format(Localization.GetString("lblCostWithExpiry", SharedResourceLocation, Language),
                                        cost,
                                        earlyBirdEndDate.Value.ToString(eventDetail.PartDateFormatString, CurrentCulture));
                                }
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                case "PRICENOCURRENCY":
                    DateTime? endDate;
                    var cost2 = eventDetail.CheapestCostPerPlace(StartDate, out endDate);

                    if (cost2.HasValue)
                    {
                        if (eventDetail.IsFixedRate)
                        {
                            // decimal.Round rounds halves to even, so 12.345 becomes 12.34; the
                            // value is written with the thread's culture and no currency symbol.
                            return decimal.Round(cost2.Value, 2).ToString();                             
                        }
                        else
                        {
                            //Check has price tiers, should only render when has tiers, otherwise should not have been set.
                            if (eventDetail.PriceTiers.Count() > 0)
                            {
                                return decimal.Round(cost2.Value, 2).ToString();
                            }
                        }
                        // A variable-rate event without tiers gives empty text even when a cost
                        // was returned.
                        return "";
                    }
                    else
                    {     
                        return "";
                    }
                case "CURRENCY":
                    return EventPlannerSettings.Currency.ToString();
                case "ADDITIONALCOSTPERPLACE":
                    // The same open, wait-list or external-registration gate as NOPLACESAVAILABLE
                    // decides whether the extra-attendee cost is shown.
                    if(!eventDetail.AllowRegistration || eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate) < 1)
                    {
                        if(eventDetail.AllowWaitList && eventDetail.AllowRegistration)
                        {
                            
                        }
                        else if (eventDetail.AllowRegistration && !string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl))
                        {
                            // Do nothing - Register for This Event gets displayed
                        }
                        else
                        {
                            return "";
                        }
                    }

                    //Has tiers and has a cost
                    if(eventDetail.PriceTiers.Count() > 0 && eventDetail.PriceTiers.First().AdditionalAttendeeCostPerPlace.HasValue)
                    {
                        // Only the first price tier is consulted, and only when it carries an
                        // additional attendee cost.
                        var tier = eventDetail.PriceTiers.First();

                        //Reducing all
                        if(!tier.ReduceAll)
                        {
                            // ReduceAll picks between two resource texts; both receive the tier's
                            // required quantity and the currency-formatted additional cost.
                            return string.Format(Localization.GetString("lblAdditionalCostPerPlace", SharedResourceLocation, Language),
                                tier.QtyRequired,
                                tier.AdditionalAttendeeCostPerPlace.Value.ToString("C", EventPlannerSettings.LocalFormat));
                        }
                        else
                        {
                            return string.Format(Localization.GetString("lblAdditionalCostPerPlaceReduceAll", SharedResourceLocation, Language),
                                tier.QtyRequired,
                                tier.AdditionalAttendeeCostPerPlace.Value.ToString("C", EventPlannerSettings.LocalFormat));
                        }
                    }
                    else
                    {
                        return "";
                    }
                case "SIGNUPTOEVENTURL":
                    // An external registration address takes priority over all other checks and is
                    // returned as is.
                    if (eventDetail.AllowRegistration && !string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl))
                    {
                        return eventDetail.ExternalRegistrationUrl;
                    }
                    else if(!eventDetail.AllowRegistration || eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate) < 1)
                    {
                        if(eventDetail.AllowWaitList && eventDetail.AllowRegistration)
                        {
                            // Do nothing as need to display for wait list members
                        }
                        else
                        {
                            return "";
                        }
                    }
                    
                    // Before the URL is built, the event's dates are set to the requested
                    // occurrence, and this change stays on the event object passed in.
                    if(eventDetail.AllowUsersToSignUpToEvent(eventDetail.ThePortalId))
                    {
                        eventDetail.EventStartDate = StartDate;
                        eventDetail.EventEndDate = EndDate;

                        return eventDetail.CreateSignUpToEventUrl(TabId);
                    }
                    else
                    {
                        return "";
                    }
                case "SIGNUPTOEVENTLINK":
                    // Same gate as SIGNUPTOEVENTURL: an external address gives a direct button,
                    // and a closed or full event shows nothing unless both the wait list and
                    // registration are on.
                    if (eventDetail.AllowRegistration && !string.IsNullOrEmpty(eventDetail.ExternalRegistrationUrl))
                    {
                        return string.Format("<a class='eventPlannerStandardButton' href=\"{0}\">{1}</a>", eventDetail.ExternalRegistrationUrl, Localization.GetString("lblSignUpToEventToolTop", SharedResourceLocation, Language));
                    }
                    else if(!eventDetail.AllowRegistration || eventDetail.NumberOfSpacesCurrentlyAvailable(StartDate) < 1)
                    {
                        if(eventDetail.AllowWaitList && eventDetail.AllowRegistration)
                        {
                            //do nothing as need to display for wait list members
                        }
                        else
                        {
                            return "";
                        }
                    }

                    DateTime windowOpen;
                    DateTime windowClose;

                    // Events limited to a registration window show no link outside it; the window
                    // bounds returned through the out values are not used here.
                    if (!eventDetail.CanRegisterForTimeLimitedEvent(StartDate, out windowOpen, out windowClose))
                    {
                        return "";
                    }

                    if (eventDetail.AllowUsersToSignUpToEvent(eventDetail.ThePortalId))
                    {
                         eventDetail.EventStartDate = StartDate;
                         eventDetail.EventEndDate = EndDate;

                        // Anonymous visitors, when anonymous registration is off, get a login link
                        // that opens in a modal and returns to the sign-up page's path and query.
                        // new Uri requires the sign-up URL to be absolute, otherwise it throws.
                        if(CurrentUser(PortalId) == null && !EventPlannerSettings.AllowAnonymousUserToRegisterForEvents)
                        {
                           var loginLink = "<a class=\"eventPlannerStandardButton\" onclick=\"return dnnModal.show('{0}&amp;popUp=true',/*showReturn*/true,300,650,true,'')\" href=\"{0}\">{1}</a>";
                            var uri = new Uri(eventDetail.CreateSignUpToEventUrl(TabId));
                            var redirect = uri.PathAndQuery;
                            return string.Format(loginLink, Globals.LoginURL(redirect, false), Localization.GetString("lblSignUpToEventToolTop", SharedResourceLocation, Language));
                        }

                       
                        // Signed-in users, or anonymous ones when allowed, link straight to the
                        // sign-up page for this occurrence.
                        return string.Format("<a class='eventPlannerStandardButton' href=\"{0}\">{1}</a>", eventDetail.CreateSignUpToEventUrl(TabId), Localization.GetString("lblSignUpToEventToolTop", SharedResourceLocation, Language));
                    }
                    else
                    {
                        return "";
                    }
                case "EVENTSPONSOR":
                    return eventDetail.EventSponsor;
                case "EVENTDESCRIPTION":
                    return eventDetail.EventDescription;
                case "EVENTSUMMARY":
                    return eventDetail.EventSummary;
                case "EVENTSTARTLABEL":
                case "EVENTENDLABEL":
                    return "";
                default:
                    // The prefix test uses the name as passed, not the upper-cased form, so only
                    // an upper-case prefix matches. For CUSTOMATTRIBUTE:5 the part after the colon
                    // parses to 5, and the matching attribute's value is returned, or empty text
                    // if the event lacks it. A non-numeric id falls through to the final return.
                    if (!string.IsNullOrEmpty(tokenName) && tokenName.StartsWith("CUSTOMATTRIBUTE:"))
                    {
                        int id;
                        if (int.TryParse(tokenName.Split(':')[1].Trim(), out id))
                        {
                            if (Model.EventAttribute.EventHasAttribute(eventDetail.EventId, CustomEventAttribute.AttributeNameFormatted(id),
                            eventDetail.Attributes) == false)
                            {
                                return "";
                            }
                            else
                            {
                                // First throws if no attribute matches, which EventHasAttribute is
                                // checked beforehand to avoid.
                                return eventDetail.Attributes.First(x => x.AttributeName == CustomEventAttribute.AttributeNameFormatted(id)).AttributeValue;
                            }
                        }
                    }
                    // Unrecognized tokens are returned as their own name, so a misspelled token
                    // appears in the output.
                    return tokenName;
            }
        }

        /// <summary>
        /// Maps 1 to 11 to localized month names; every other value, including 12 and out-of-range
        /// input such as 0, gives the December text.
        /// </summary>
        private string GetMonth(int month) {
            switch (month) {
                case 1:
                    return Localization.GetString("lblJan", SharedResourceLocation);
                case 2:
                    return Localization.GetString("lblFeb", SharedResourceLocation);
                case 3:
                    return Localization.GetString("lblMarch", SharedResourceLocation);
                case 4:
                    return Localization.GetString("lblApril", SharedResourceLocation);
                case 5:
                    return Localization.GetString("lblMay", SharedResourceLocation);
                case 6:
                    return Localization.GetString("lblJune", SharedResourceLocation);
                case 7:
                    return Localization.GetString("lblJuly", SharedResourceLocation);
                case 8:
                    return Localization.GetString("lblAug", SharedResourceLocation);
                case 9:
                    return Localization.GetString("lblSept", SharedResourceLocation);
                case 10:
                    return Localization.GetString("lblOct", SharedResourceLocation);
                case 11:
                    return Localization.GetString("lblNov", SharedResourceLocation);
                default:
                    return Localization.GetString("lblDec", SharedResourceLocation);
            }
        }

        /// <summary>
        /// Returns the email of the signed-in user for the given portal, looked up by the thread
        /// principal's name; an anonymous request or a name with no matching user gives empty text.
        /// </summary>
        private string UserEmailAddress(int portalId) {
            var userEmail = "";
            if (HttpContext.Current.User.Identity.IsAuthenticated) {
                var user = UserController.GetUserByName(portalId, Thread.CurrentPrincipal.Identity.Name);
                if (user != null) userEmail = user.Email;
            }

            return userEmail;
        }
    }
}
