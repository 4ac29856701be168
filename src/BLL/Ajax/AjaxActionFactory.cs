/*
 * Maps the request's action value to a delegate that builds a fresh AjaxAction for each call. The
 * lookup ignores case. A missing or unknown name ends the request with a 404 HttpException instead
 * of returning null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using EventPlannerModule.BLL.Ajax.Actions;
using EventPlannerModule.BLL.Ajax.Actions.admin;

namespace EventPlannerModule.BLL.Ajax
{
    /// <summary>
    /// Picks the action that EventPlannerHandler.ashx runs from the request's action value.
    /// </summary>
    public static class AjaxActionFactory
    {
        /// <summary>
        /// Each entry holds a delegate rather than an instance, so no action object, with its
        /// cached settings, tab module id and Message, is shared between requests. The table is
        /// only read after it is built. An action is reachable from the handler only once its name
        /// is listed here.
        /// </summary>
        private static readonly Dictionary<string, Func<AjaxAction>> Actions = new Dictionary<string, Func<AjaxAction>>(StringComparer.OrdinalIgnoreCase)
        {
            { "get_events_by_date", () => new GetEvents() },
            { "get_locations_for_map", () => new GetLocationsForMap() },
            { "get_locations_for_map_search", () => new GetLocationsForMapSearch() },
            { "search_auto_complete", () => new SearchAutoComplete() },
            { "sign_up_for_event", () => new SignUpForEvent() },
            { "update_search_filters", () => new UpdateSearchFilters() },
            { "view_event_details", () => new ViewEventDetails() },
            { "view_event_summary_qtip", () => new ViewEventSummaryQTip() },
            { "save_review", () => new SaveReview() },
            { "add_event_to_wish_list", () => new AddEventToWishList() },
            { "delete_event_from_wish_list", () => new DeleteEventFromWishList() },
            { "admin_attendee_attended_event", () => new AdminAttendeeAttendedEvent() },
            { "admin_count_digital_download_files", () => new AdminCountDigitalDownloadFiles() },
            { "admin_customer_booking_delete_attendee", () => new AdminCustomerBookingDeleteAttendee() },
            { "admin_customer_booking_get", () => new AdminCustomerBookingGet() },
            { "admin_customer_booking_update", () => new AdminCustomerBookingUpdate() },
            { "admin_delete_image", () => new AdminDeleteImage() },
            { "admin_delete_recurring_exclude_date", () => new AdminDeleteRecurringExcludeDate() },
            { "admin_gallery_image_update_caption", () => new AdminGalleryImageUpdateCaption() },
            { "admin_gallery_image_update_sort_order", () => new AdminGalleryImageUpdateSortOrder() },
            { "admin_gallery_list", () => new AdminGalleryList() },
            { "admin_get_all_locations_in_hierarchy", () => new AdminGetAllLocationsInHierarchy() },
            { "admin_get_event_exclude_dates", () => new AdminGetEventExcludeDates() },
            { "admin_load_custom_attributes", () => new AdminLoadCustomAttributes() },
            { "admin_save_custom_attributes", () => new AdminSaveCustomAttributes() },
            { "admin_save_recurring_exclude_date", () => new AdminSaveRecurringExcludeDate() },
            { "admin_search_by_booking_name", () => new AdminSearchByBookingName() },
            { "admin_search_for_user_by_username", () => new AdminSearchForUserByUsername() },
            { "admin_select_user_from_type_ahead", () => new AdminSelectUserFromTypeAhead() }
        };

        public static AjaxAction CreateAction(HttpRequest request)
        {
            Func<AjaxAction> create;
            // Checking for null first matters, because Dictionary.TryGetValue throws
            // ArgumentNullException on a null key. Without it, a request with no action value
            // would surface as a server error rather than a 404. Because of the comparer,
            // SAVE_REVIEW and save_review pick the same entry.
            if (request["action"] == null || !Actions.TryGetValue(request["action"], out create))
                throw new HttpException(404, "Unknown action");
            // Invoking the delegate here gives each caller its own new instance.
            return create();
        }
    }
}
