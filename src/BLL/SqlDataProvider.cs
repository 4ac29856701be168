/*
 * Gathers the event module's database access into one static class whose methods each wrap a
 * single stored procedure, or in one case an inline SQL statement. Every call follows the same
 * path. ConnectionString resolves where to connect, GetFullyQualifiedName prefixes the procedure
 * name with the configured owner and object qualifier, and SqlHelper runs the command with the
 * arguments bound to procedure parameters by position. Rows come back through DNN's CBO mapper,
 * which matches columns to property names, or through hand-written converters at the bottom for
 * events and notifications. Save procedures that create rows hand back the new id as a scalar, and
 * the wrappers turn a missing result into -1. The only shared state is the DNN data cache used for
 * sign-up questions.
 */
using DotNetNuke.Common.Utilities;
using DotNetNuke.Framework.Providers;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Event = EventPlannerModule.Model.Event;
using EventCategory = EventPlannerModule.Model.EventCategory;

namespace EventPlannerModule.BLL
{
    /// <summary>
    /// This class contains all of the methods used to retreive data from the database.
    /// These methods are all static methods.
    /// </summary>
    public static class SqlDataProvider
    {

        
        //event price tiers methods
        public static IList<EventPriceTier> GetAllEventPriceTiers(int eventId)
        {
            // SqlHelper's positional overload binds the trailing values to the procedure's
            // parameters in declaration order, so eventId must stay the first argument here and in
            // every call like it below. CBO then builds one EventPriceTier per row by matching
            // column names to property names.
            return
                CBO.FillCollection<EventPriceTier>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_Event_Price_Tier_get_all"),eventId));
        }

        /// <summary>
        /// Removes every price tier of one event in a single call, so a caller can clear an event's
        /// tiers before writing a fresh set with SaveEventPriceTier.
        /// </summary>
        public static void DeleteAllEventPriceTiers(int eventId)
        {
             SqlHelper.ExecuteNonQuery(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_Event_Price_Tier_delete_all"), eventId);
        }

        /// <summary>
        /// Writes one tier, and the procedure receives PriceId alongside the other fields. The ten
        /// values are positional, so adding a tier field means adding it to the procedure and to
        /// this argument list at the matching position. No id is returned.
        /// </summary>
        public static void SaveEventPriceTier(EventPriceTier tier)
        {
                    SqlHelper.ExecuteNonQuery(ConnectionString(),
                                          GetFullyQualifiedName("usp_selmeza_Event_Price_Tier_Save"),
                               tier.PriceId, tier.EventId, tier.TierName, tier.CostPerPlace, tier.DnnRoleId, tier.SortOrder, tier.AdditionalAttendeeCostPerPlace,tier.QtyRequired,tier.ReduceAll,tier.ExpiresNumberOfDaysBeforeEventsStarts);
        }


        /// <summary>
        /// Looks up where a named custom control lives and returns it as a string, or the empty
        /// string when the procedure yields no row.
        /// </summary>
        public static string CustomControlLocation(string controlName)
        {
            IDataReader dr = SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventControl_Get"), controlName);
            string controlLocation = "";
            // Each row overwrites the previous value, so when the procedure returns several rows
            // the last one wins. For example, rows "a.ascx" then "b.ascx" give "b.ascx".
            while (dr.Read())
            {
                controlLocation = dr["controlLocation"].ToString();
            }
            // The reader is closed by hand because it is not in a using block. This frees the
            // pooled connection that the reader holds open.
            dr.Close();
            return controlLocation;
        }

        /// <summary>
        /// Gets all the countries within the EU
        /// </summary>
        /// <returns></returns>
        public static IList<BLL.Tax.EuCountry> GetAllCountriesInEu()
        {
            // Takes no parameters, so the procedure is called with just its qualified name. Each
            // row becomes an EuCountry by column-to-property name matching.
            return
                CBO.FillCollection<BLL.Tax.EuCountry>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmezaEvents_getAllCountriesInEU")));
        }


        #region "Tax Methods"

        /// <summary>
        /// Gets all the tax tables which are saved.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<BLL.Tax.StateProvinceTaxInfo> GetTaxTables(int moduleId)
        {
            // Tax rows are scoped by module, so two module instances on one site keep separate
            // state and province tables.
            return
                CBO.FillCollection<BLL.Tax.StateProvinceTaxInfo>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_EventStateTaxTable_GetAll"), moduleId));
        }

        /// <summary>
        /// Inserts the update tax table item.
        /// </summary>
        /// <param name="taxInfo">The tax info.</param>
        /// <returns></returns>
        public static int InsertUpdateTaxTableItem(BLL.Tax.StateProvinceTaxInfo taxInfo)
        {
            // A single procedure both inserts and updates, chosen from taxInfo.Id, and returns the
            // row id as its first column. Argument order is Id, ModuleId, State, Rate and must
            // match the procedure.
            object created = SqlHelper.ExecuteScalar(ConnectionString(),
                                                     GetFullyQualifiedName(
                                                         "usp_selmeza_EventStateTaxTable_InsertUpdate"), taxInfo.Id,
                                                     taxInfo.ModuleId, taxInfo.State, taxInfo.Rate);
            // ExecuteScalar gives null when the procedure returns no rows, and that case is
            // reported as -1. Otherwise the scalar is turned into text and parsed, so a numeric 15
            // of any integer SQL type becomes 15.
            if (created != null)
                return int.Parse(created.ToString());
            else
                return -1;
        }

        /// <summary>
        /// Deletes the tax table item.
        /// </summary>
        /// <param name="id">The id.</param>
        public static void DeleteTaxTableItem(int id)
        {
            // Deletes by the row id returned from InsertUpdateTaxTableItem or read through
            // GetTaxTables.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventStateTaxTable_DeleteTaxItem"), id);
        }

        #endregion



        #region "Event Tab methods"
        /// <summary>
        /// Gets all event tabs.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventTab> GetAllEventTabs(int eventId)
        {
            // Returns the tabs of one event as the procedure orders them. Sorting by ListOrder, if
            // any, happens in the procedure and not here.
            return
                CBO.FillCollection<EventTab>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_EventTabs_GetAll"), eventId));
        }

        /// <summary>
        /// Inserts the update event tab.
        /// </summary>
        /// <param name="tab">The tab.</param>
        public static void InsertUpdateEventTab(EventTab tab)
        {
            // Saves a tab without returning its id. A caller that needs the new TabId has to
            // reload through GetAllEventTabs. The five values follow the procedure's parameter
            // order.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventTabs_Save"), tab.TabId,
                                      tab.EventId, tab.ListOrder, tab.TabName, tab.TabContent);
        }

        /// <summary>
        /// Deletes the event tab.
        /// </summary>
        /// <param name="tabId">The tab id.</param>
        public static void DeleteEventTab(int tabId)
        {
            // Removes one tab by its id, leaving the event's other tabs in place.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventTabs_Delete"), tabId);
        }
        #endregion

        #region "Location"
        /// <summary>
        /// Gets all locations.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<EventLocation> GetAllLocations(int moduleId)
        {
            // Locations belong to a module. Which rows come back, for example whether archived
            // ones are included, is decided by the procedure.
            return
                CBO.FillCollection<EventLocation>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_Event_Location_Get_All"), moduleId));
        }

        /// <summary>
        /// Saves the location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <returns></returns>
        public static int SaveLocation(EventLocation location)
        {
            // Sixteen positional values are passed, and a new location field has to be inserted
            // into this list at the same place as in the procedure's parameter list. The procedure
            // returns the saved location's id as its first column.
            object locationId = SqlHelper.ExecuteScalar(ConnectionString(),
                                          GetFullyQualifiedName("usp_selmeza_Event_Location_Save_Location"),
                               location.LocationId, location.ModuleId, location.LocationName, location.IsArchived, location.ParentId, location.Longitude, location.Latitude, location.EventFontColor, location.EventColor, location.Address1,location.Address2, location.City, location.Postcode, location.Country, location.Region, location.ExcludeFromSearchFilters);

            // Same convention as the other save wrappers: no result row gives -1, otherwise the
            // scalar is parsed as an int.
            if (locationId != null)
                return int.Parse(locationId.ToString());
            else
                return -1;
        }

        /// <summary>
        /// FillObject maps the first row onto one EventLocation. Callers receive null when the id
        /// matches nothing.
        /// </summary>
        public static EventLocation GetLocation(int locationId)
        {

            return CBO.FillObject<EventLocation>(SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_Event_Location_Get"), locationId));
        }

        /// <summary>
        /// Deletes a location by id. Whether events that point at it are touched is left to the
        /// procedure.
        /// </summary>
        public static void DeleteLocation(int locationId)
        {
            SqlHelper.ExecuteNonQuery(ConnectionString(),
                   GetFullyQualifiedName("usp_selmeza_Event_Location_Delete"), locationId);
        }

        #endregion



        #region "Event Attributes"

        /// <summary>
        /// Removes every attribute row whose name and value both match, across all events, rather
        /// than one attribute of one event.
        /// </summary>
        public static void DeleteCustomAttributeValues(string value, string attributeName)
        {
            // Unlike the other methods this runs inline SQL, so the table name is built from
            // DatabaseOwner and ObjectQualifier. For example, owner "dbo." and qualifier "dnn_"
            // give "dbo.[dnn_tbl…]". The CAST lets the stored value be compared with =, and it
            // compares at most the first 4000 characters.
            string query = string.Format("delete from {0}[{1}tblSelmeZaEventAttributes] where attributeName=@attributeName and CAST([attributeValue] AS NVARCHAR(4000)) = @attributeValue", DatabaseOwner(), ObjectQualifier());
            // The name and value travel as SqlParameters rather than being formatted into the
            // text. A null argument is sent as an empty string, so null and "" delete the same
            // rows.
            SqlHelper.ExecuteNonQuery(ConnectionString(), CommandType.Text, query,
                                      new SqlParameter("@attributeName", attributeName ?? string.Empty),
                                      new SqlParameter("@attributeValue", value ?? string.Empty));
        }

        /// <summary>
        /// Builds the list of distinct, non-empty values recorded for one attribute name, with each
        /// value's DefaultSelected flag, for use as filter options.
        /// </summary>
        public static List<AttributeFilterDto> GetAllAttributeValues(string attributeName)
        {
            // Insertion order follows the reader's row order, so the first row seen for a value
            // decides its DefaultSelected flag.
            var list = new List<AttributeFilterDto>();

            // The using block disposes the reader even when a cast or read throws, so no explicit
            // Close is needed here.
            using (
                IDataReader dr = SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventAttributes_GetAllAttributeValues"), attributeName))
            {
                while (dr.Read())
                {
                    // The procedure exposes the value under the column alias "attValue", not the
                    // property name. That is why this method maps rows by hand instead of through
                    // CBO.
                    var attributeValue = dr["attValue"].ToString();

                    // A NULL column turns into "" through ToString, so both NULL and empty values
                    // are skipped.
                    if (!string.IsNullOrEmpty(attributeValue))
                    {
                        // don't add dupes
                        if (list.Where(x => x.AttributeValue == attributeValue).Count() < 1)
                        {
                            // The linear check above makes the whole loop quadratic in the number
                            // of distinct values. Rows "Red", "Blue", "Red" give two entries, and
                            // the second "Red" row's flag is ignored. defaultSelected is cast
                            // straight to bool, so that column has to hold a bit value on every
                            // row that passes the filters.
                            list.Add(new AttributeFilterDto
                            {
                                AttributeValue = attributeValue,
                                DefaultSelected = (bool)dr["defaultSelected"]
                            });
                        }
                    }
                }
                // Returning inside the using still disposes the reader before the caller gets the
                // list.
                return list;
            }
        }




        /// <summary>
        /// Gets all event attributes.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventAttribute> GetAllEventAttributes(int eventId)
        {
            // Returns every attribute row of the event, including several rows that share one name
            // when the procedure stores them.
            return
                CBO.FillCollection<EventAttribute>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_EventAttributes_GetAll"), eventId));
        }

        public static EventAttribute GetEventAttribute(int eventId, string attributeName)
        {
            // Passes both eventId and attributeName, in that order. Only the first returned row is
            // mapped, so if an event holds several rows for one name, only one comes back.
            return
                CBO.FillObject<EventAttribute>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_EventAttributes_GetByAttributeName"), eventId, attributeName));

        }




        /// <summary>
        /// Deletes the event attribute.
        /// </summary>
        /// <param name="attributeId">The attribute id.</param>
        public static void DeleteEventAttribute(int attributeId)
        {
            // Deletes by AttributeId, the value returned from InsertUpdateEventAttribute.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventAttributes_DeleteAttribute"), attributeId);
        }

        /// <summary>
        /// Inserts the update event attribute.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        public static int InsertUpdateEventAttribute(EventAttribute attribute)
        {
            // AttributeId selects insert or update inside the procedure. SortOrder and
            // DefaultSelected are saved with the value, and DefaultSelected is what
            // GetAllAttributeValues later reports.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(),
                                      GetFullyQualifiedName("usp_selmeza_EventAttributes_InsertUpdateAttribute"), attribute.AttributeId,
                                      attribute.EventId, attribute.AttributeName, attribute.AttributeValue, attribute.SortOrder, attribute.DefaultSelected);
            // A procedure that returns no row makes this -1, so callers can tell a failed save
            // from a real id.
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else
                return -1;
        }
        #endregion


        #region "Related Events"

        /// <summary>
        /// Adds the related event.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <param name="relatedEventId">The related event id.</param>
        /// <returns></returns>
        public static int AddRelatedEvent(int eventId, int relatedEventId)
        {
            // Stores a link from eventId to relatedEventId in that order. Whether the reverse link
            // is also created is up to the procedure, not this call.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventRelatedEvents_AddRelated"), eventId, relatedEventId);
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else
                return -1;
        }

        /// <summary>
        /// Deletes the related event.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <param name="relatedEventId">The related event id.</param>
        public static void DeleteRelatedEvent(int eventId, int relatedEventId)
        {
            // The pair must be given in the same order as when it was added, since both ids are
            // passed positionally.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventRelatedEvent_DeleteRelation"), eventId, relatedEventId);
        }

        /// <summary>
        /// Gets all event related events.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<RelatedEvent> GetAllEventRelatedEvents(int eventId)
        {
            // Lists the relations that start at the given event as RelatedEvent objects mapped by
            // column name.
            return
                CBO.FillCollection<RelatedEvent>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeza_EventRelatedEvents_GetAll"), eventId));
        }
        #endregion



        #region "Digitail Download Methods"

        /// <summary>
        /// Inserts the update digital download.
        /// </summary>
        /// <param name="download">The download.</param>
        /// <returns></returns>
        public static int InsertUpdateDigitalDownload(EventDigitalDownload download)
        {
            // DownloadId decides between insert and update in the procedure, and only the file
            // name is stored with the event id. The procedure's name has no underscore between
            // prefix and action, which differs from most others here and must be kept as is.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(),
                                    GetFullyQualifiedName("usp_selmeza_EventDigitalDownloadsInsertUpdateDigitalDownload"), download.DownloadId, download.EventId, download.FileName);
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else
                return -1;
        }

        /// <summary>
        /// Deletes the digital download.
        /// </summary>
        /// <param name="downloadId">The download id.</param>
        public static void DeleteDigitalDownload(int downloadId)
        {
            // Deletes a download record by id. Removing the file itself is not done here.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventDigitalDownloadsDeleteDownload"), downloadId);
        }

        /// <summary>
        /// Gets all event digital downloads.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventDigitalDownload> GetAllEventDigitalDownloads(int eventId)
        {
            // Returns every download record attached to the event.
            return
                CBO.FillCollection<EventDigitalDownload>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName("usp_selmeza_EventDigitalDownloadsGetAllEventDownloads"), eventId));
        }
        #endregion


        #region "Event Images"

        /// <summary>
        /// Gets all event images can be assigned to.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventPlannerModule.Model.Images.EventImage> GetAllEventImagesCanBeAssignedTo(int eventId)
        {
            // Calls the "GetAllImages" procedure with the event id. This is a different procedure
            // from GetEventImages, so the two lists can differ.
            return
                CBO.FillCollection<EventPlannerModule.Model.Images.EventImage>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName("usp_selmeza_EventImages_GetAllImages"), eventId));
        }


        /// <summary>
        /// Gets the event images.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventPlannerModule.Model.Images.EventImage> GetEventImages(int eventId)
        {
            // Returns the images attached to one event, ordered however the procedure orders them,
            // possibly by DisplayOrder.
            return
                CBO.FillCollection<EventPlannerModule.Model.Images.EventImage>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName("usp_selmeza_EventImages_GetImages"), eventId));
        }

        /// <summary>
        /// Gets the event image.
        /// </summary>
        /// <param name="imageId">The image id.</param>
        /// <returns></returns>
        public static EventPlannerModule.Model.Images.EventImage GetEventImage(int imageId)
        {
            // Returns one image mapped from the first row, or null from CBO when the id is
            // unknown.
            return
               CBO.FillObject<EventPlannerModule.Model.Images.EventImage>(
                   SqlHelper.ExecuteReader(ConnectionString(),
                                   GetFullyQualifiedName("usp_selmeza_EventImages_GetImage"), imageId));
        }

        /// <summary>
        /// Adds the event image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns></returns>
        public static int AddEventImage(EventPlannerModule.Model.Images.EventImage image)
        {
            // Adding never takes an ImageId. The procedure creates it and returns it as the scalar
            // that becomes the result.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(),
                                              GetFullyQualifiedName("usp_selmeza_EventImages_AddImage"),
                                              image.EventId, image.ImageUrl, image.Caption, image.DisplayOrder);
            // No result row becomes -1. Otherwise the returned id is parsed from its text form.
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else
                return -1;
        }

        /// <summary>
        /// Deletes the event image.
        /// </summary>
        /// <param name="imageId">The image id.</param>
        public static void DeleteEventImage(int imageId)
        {
            // Deletes the database record of one image by id.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventImages_DeleteImage"), imageId);
        }

        /// <summary>
        /// Updates the event image.
        /// </summary>
        /// <param name="image">The image.</param>
        public static void UpdateEventImage(EventPlannerModule.Model.Images.EventImage image)
        {
            // Unlike AddEventImage, the update passes ImageId first, so the argument lists of the
            // two calls differ by that leading value.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_EventImages_UpdateImage"), image.ImageId, image.EventId, image.ImageUrl, image.Caption, image.DisplayOrder);
        }
        #endregion


        #region "Event Review methods"

        /// <summary>
        /// Gets all module reviews.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<EventReview> GetAllModuleReviews(int moduleId)
        {
            // Returns all reviews of a module, from the procedure that takes a module id.
            // Moderated and unmoderated rows are filtered, if at all, inside the procedure.
            return
                 CBO.FillCollection<EventReview>(
                     SqlHelper.ExecuteReader(ConnectionString(),
                                     GetFullyQualifiedName(
                                         "usp_selmeZaEventsGetAllReviews"), moduleId));
        }


        /// <summary>
        /// Gets all event reviews.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventReview> GetAllEventReviews(int eventId)
        {
            // Same mapping as GetAllModuleReviews but scoped to a single event id.
            return
                CBO.FillCollection<EventReview>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName("usp_selmeZaEventsGetAllEventReviews"), eventId));
        }

        /// <summary>
        /// Deletes the review.
        /// </summary>
        /// <param name="reviewId">The review id.</param>
        public static void DeleteReview(int reviewId)
        {
            // Removes one review by id.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmezaEventsDeleteReview"), reviewId);
        }




        /// <summary>
        /// Inserts the review.
        /// </summary>
        /// <param name="review">The review.</param>
        public static void InsertUpdateReview(EventReview review)
        {
            // ReviewId selects insert or update. HasBeenModerated is written on every save, so an
            // edit that carries a stale flag overwrites the stored moderation state.
            SqlHelper.ExecuteNonQuery(ConnectionString(),
                GetFullyQualifiedName("usp_selmezaEventsInsertUpdateReview"), review.ReviewId, review.EventId, review.ModuleId, review.Reviewer, review.Rating, review.Review, review.HasBeenModerated);
        }
        #endregion



        #region "Event Categories Methods"

        /// <summary>
        /// Gets the category.
        /// </summary>
        /// <param name="categoryId">The category id.</param>
        /// <returns></returns>
        public static EventCategory GetCategory(int categoryId)
        {
            // Returns one category by id, mapped from the first row, or null when none is found.
            return
                CBO.FillObject<EventCategory>(SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeZaEventsGetCategory"), categoryId));
        }

        /// <summary>
        /// Categories are scoped per module, like locations and coupons.
        /// </summary>
        public static IList<EventCategory> GetAllModuleCategories(int moduleId)
        {
            return
                CBO.FillCollection<EventCategory>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_selmeZaEventsGetAllCategories"), moduleId));
        }

        /// <summary>
        /// Deletes the event category.
        /// </summary>
        /// <param name="categoryId">The category id.</param>
        public static void DeleteEventCategory(int categoryId)
        {
            // Deletes a category by id. What happens to events whose CategoryId points at it is
            // decided by the procedure.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmezaEventsDeleteCategory"), categoryId);
        }

        /// <summary>
        /// Inserts the event category.
        /// </summary>
        /// <param name="category">The category.</param>
        public static int InsertUpdateEventCategory(EventCategory category)
        {
            // CategoryId picks insert or update. ParentId lets categories nest, and DnnRoleId and
            // ExcludeFromSearchFilters are saved with the colors. The nine values are positional.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(),
                                           GetFullyQualifiedName("usp_selmezaEventsInsertUpdateCategory"),
                                           category.CategoryId, category.ModuleId, category.CategoryName,
                                           category.IsActive, category.EventFontColor, category.EventColor,
                                           category.ParentId, category.DnnRoleId, category.ExcludeFromSearchFilters);

            // -1 means the procedure returned no row. Otherwise the category id is parsed from the
            // scalar.
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else
                return -1;
        }


        #endregion


        #region "Event Methods"
        /// <summary>
        /// Inserts the update event.
        /// </summary>
        /// <param name="ev">The event.</param>
        /// <returns></returns>
        public static int InsertUpdateEvent(Event ev)
        {
            // EventName must be non-null because it is trimmed before saving. RecurFrequency is
            // stored as the enum's name, and ConvertIdatareaderToEventList parses that name back,
            // so renaming an enum member breaks reading rows saved earlier. The 26 arguments are
            // positional.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(), GetFullyQualifiedName("usp_insertUpdateEvent"), ev.EventId, ev.EventName.Trim(), ev.EventDescription, ev.EventStartDate, ev.EventEndDate, ev.AllDayEvent, ev.IsRecurringEvent, ev.RecurringEventObject, ev.RecurFrequency.ToString(), ev.ModuleId, ev.NumberSpacesAvailable, ev.DnnRoleId, ev.IsDeleted, ev.CostPerPlace, ev.ThePortalId, ev.MaxNumberOfBookingPerPerson, ev.IsActive, ev.ApplyRoleId, ev.ApplyRoleExpiryDays, ev.EventSummary, ev.EventColor, ev.ChildCostPerPlace, ev.EventSku, ev.CategoryId, ev.AllowRegistration, ev.AllowReviews);
            // Three outcomes. A returned scalar is taken as the id. With no scalar, an existing
            // event (EventId 7) still returns 7, which covers an update that selects nothing back.
            // A new event with EventId 0 and no scalar returns -1.
            if (returnValue != null)
                return int.Parse(returnValue.ToString());
            else if (ev.EventId > 0)
                return ev.EventId;
            else
                return -1;
        }

        /// <summary>
        /// Deletes the event.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        public static void DeleteEvent(int eventId)
        {
            // Deletes the event through its procedure. Whether this is a soft delete via IsDeleted
            // or a hard one is decided there.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_deleteEventByEventId"), eventId);
        }

        /// <summary>
        /// Gets the event by event id.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static Event GetEventByEventId(int eventId)
        {
            // Runs through the hand-written converter rather than CBO because Event is built
            // through its constructor with parsed and nullable values.
            var list = ConvertIdatareaderToEventList(SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_getEventByEventId"), eventId));

            if (list.Count > 0)
            {
                var ev = list[0];
                // Only this single-event path calls MigratePricing. GetAllEvents and the other
                // list readers return events without it.
                ev.MigratePricing();
                return ev;
            }

            // An unknown id gives null rather than an exception, so callers must check the result.
            return null;
        }

        /// <summary>
        /// Gets all events.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static List<Event> GetAllEvents(int moduleId)
        {
            // Returns every event of a module as a concrete List, without the MigratePricing step
            // applied in GetEventByEventId.
            return ConvertIdatareaderToEventList(SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_getAllEvents"), moduleId));
        }

        /// <summary>
        /// Sarches for events with the event/% wildcard route
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="limit">The limit.</param>
        /// <returns></returns>
        public static IList<Event> SearchForEventsByEventName(int moduleId, string eventName, int limit)
        {

            // A null name becomes "%", which, as a LIKE pattern, matches every event name up to
            // the limit.
            if (eventName == null)
                eventName = "%";
            // Only a trailing wildcard is added, so the pattern matches from the start of the
            // name. "Jazz" becomes "Jazz%", while "Ja%z%" already ends in % and is left alone.
            if (!eventName.EndsWith("%"))
                eventName += "%";
            return
                    ConvertIdatareaderToEventList(
                        SqlHelper.ExecuteReader(ConnectionString(),
                                                GetFullyQualifiedName("usp_selmeza_SearchEventsByEventName"), moduleId,
                                                eventName, limit));
        }


        /// <summary>
        /// Gets all the events from a comma delimited event id string
        /// passed in
        /// </summary>
        /// <param name="eventIds">The event ids.</param>
        /// <returns></returns>
        public static IList<Event> GetEventByEventIds(IList<int> eventIds)
        {
            // The ids are sent as one comma-separated string, for example [3, 7, 12] becomes
            // "3,7,12", and the procedure splits it. An empty list sends "".
            return
                    ConvertIdatareaderToEventList(
                        SqlHelper.ExecuteReader(ConnectionString(),
                                                GetFullyQualifiedName(
                                                    "usp_selmeza_Event_ByEventIds"), string.Join(",", eventIds)));
        }

        /// <summary>
        /// Gets the events by portal.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <returns></returns>
        public static IList<Event> GetEventsByPortal(int portalId)
        {
            // Reads events across a whole portal rather than one module, through the same event
            // converter.
            return
                ConvertIdatareaderToEventList(SqlHelper.ExecuteReader(ConnectionString(),
                                                                      GetFullyQualifiedName("usp_selmeza_Event_ByPortalId"),
                                                                      portalId));
        }


        #endregion
        #region "Event Notification Methods"

        /// <summary>
        /// Adds the user to event notification.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="notificationDate">The notification date.</param>
        /// <param name="eventStartDate">The event start date.</param>
        /// <param name="eventEndDate">The event end date.</param>
        public static void AddUserToEventNotification(string emailAddress, int eventId, DateTime notificationDate, DateTime eventStartDate, DateTime eventEndDate)
        {
            // The procedure's parameters begin with eventId, then the email address, which is a
            // different order from this method's own parameters. Swapping them here would misbind
            // the values.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_insertEventsUserNotifications"), eventId, emailAddress, notificationDate, eventStartDate, eventEndDate);
        }


        /// <summary>
        /// Deletes the user from notification queue.
        /// </summary>
        /// <param name="userNotificationId">The user notification id.</param>
        public static void DeleteUserFromNotificationQueue(int userNotificationId)
        {
            // Removes one queued notification by its row id, the Id read back by
            // GetAllUsersToSendNotificationTo.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_deleteUserNotificationForEvent"), userNotificationId);
        }

        /// <summary>
        /// Gets all users to send notification to.
        /// </summary>
        /// <returns></returns>
        public static List<UserEventNotificaion> GetAllUsersToSendNotificationTo()
        {
            // The notification rows are turned into objects by the constructor-based converter
            // below, not by CBO.
            return ConvertIdatareaderToUserObject(SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_getAllUserNotificationsToSend")));
        }

        #endregion



        #region "Event Booking Graphing Methods"

        /// <summary>
        /// Graph data is filtered by module and a start and end date, in that order. The grouping
        /// by date is done in the procedure.
        /// </summary>
        public static IList<EventBookingGraphData> GetEventBookingCountsGraphData(int moduleId, DateTime startDate, DateTime endDate)
        {
            // Counts procedure. It shares the result type with GetEventBookingGraphData, so both
            // feed the same EventBookingGraphData shape.
            return
            CBO.FillCollection<EventBookingGraphData>(
                SqlHelper.ExecuteReader(ConnectionString(),
                                        GetFullyQualifiedName(
                                            "usp_selmeZaEventsGetBookingCountsGroupedByDate"), moduleId, startDate, endDate));
        }

        public static IList<EventBookingGraphData> GetEventBookingGraphData(int moduleId, DateTime startDate, DateTime endDate)
        {
            // Totals procedure, with the same parameters and mapping as the counts call above.
            return
            CBO.FillCollection<EventBookingGraphData>(
                SqlHelper.ExecuteReader(ConnectionString(),
                                        GetFullyQualifiedName(
                                            "usp_selmeZaEventsGetBookingTotalsGroupedByDate"), moduleId, startDate, endDate));
        }

        public static IList<EventBookingDto> GetAllBookingsGroupedByDate(int moduleId, DateTime startDate, DateTime endDate)
        {
            // Returns booking rows grouped by date as EventBookingDto, using the same module and
            // date range arguments.
            return
            CBO.FillCollection<EventBookingDto>(
                SqlHelper.ExecuteReader(ConnectionString(),
                                        GetFullyQualifiedName(
                                            "usp_selmeZaEventsGetAllBookingsGroupedByDate"), moduleId, startDate, endDate));
        }
        #endregion


        #region "Event Sign Up Methods"

        /// <summary>
        /// Inserts the checkout logging message.
        /// </summary>
        /// <param name="bookingId">The booking id.</param>
        /// <param name="message">The message.</param>
        public static void InsertCheckoutLoggingMessage(int bookingId, string message)
        {
            // Appends a free-text log line against a booking. Nothing is read back.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_insertCheckoutLoggingMessage"), bookingId, message);
        }


        public static string GetBookingAttribute(int bookingId, string name)
        {
            // The scalar is the stored value for this booking and attribute name.
            object returnValue = SqlHelper.ExecuteScalar(ConnectionString(), GetFullyQualifiedName("usp_SelmeZaEvents_GetBookingAttribute"), bookingId, name);
            // Two cases both map to null: no matching row (null from ExecuteScalar) and a stored
            // SQL NULL (DBNull). Any other value is returned as its string form.
            if (returnValue == null || returnValue == DBNull.Value)
                return null;
            else
                return returnValue.ToString();
            
        }

        /// <summary>
        /// Pairs with GetBookingAttribute. Setting null stores SQL NULL, which that method reads
        /// back as null, so null round-trips.
        /// </summary>
        public static void SetBookingAttribute(int bookingId, string name, string value)
        {
            // The explicit cast to object is needed for the conditional to compile, since DBNull
            // and string have no common type.
            SqlHelper.ExecuteNonQuery(ConnectionString(), 
                GetFullyQualifiedName("usp_SelmeZaEvents_SetBookingAttribute"),
                                        bookingId, name,(value==null)?DBNull.Value:(object)value);
           
        }


        /// <summary>
        /// Updates the user sign up to event.
        /// </summary>
        /// <param name="bookingInfo">The user info.</param>
        public static void UpdateEventBooking(EventBooking bookingInfo)
        {
            // Rewrites the whole booking. This update also carries SentRemindEmail,
            // BookingSurcharge, HeartLandTransactionInfo and SentOverDuePaymentRemindEmail, which
            // InsertEventBooking does not send. The procedure name keeps the older
            // "UserSignUpToEvent" wording.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_UpdateUserSignUpToEvent"),
                                      bookingInfo.BookingId, bookingInfo.EventId, bookingInfo.ModuleId, bookingInfo.UserId, bookingInfo.EventStartDate, bookingInfo.EventEndDate, bookingInfo.AdditionalInformation, bookingInfo.BillingAddressId, bookingInfo.NumberOfPlaces, bookingInfo.DateBookingMade, bookingInfo.PaymentStatusId, bookingInfo.TabModuleId, bookingInfo.UserSignUpAnswers, bookingInfo.TotalCost, bookingInfo.NumberOfChildPlaces, bookingInfo.DiscountAmount, bookingInfo.CouponCode, bookingInfo.Tax, bookingInfo.SentRemindEmail, bookingInfo.NumberOfAttendeesString, bookingInfo.IsWaitList, bookingInfo.BookingSurcharge, bookingInfo.HeartLandTransactionInfo, bookingInfo.SentOverDuePaymentRemindEmail);
        }


        /// <summary>
        /// Inserts the event booking.
        /// </summary>
        /// <param name="userInfo">The user info.</param>
        /// <returns></returns>
        public static int InsertEventBooking(EventBooking userInfo)
        {
            // Creates the booking and returns its new id. Convert.ToInt32 turns a null scalar into
            // 0, so 0 rather than -1 signals that nothing came back. The reminder and surcharge
            // fields are not part of the insert.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionString(), GetFullyQualifiedName("usp_insertUserSignUpToEvent"),
                                                                   userInfo.EventId, userInfo.ModuleId, userInfo.UserId, userInfo.EventStartDate, userInfo.EventEndDate, userInfo.AdditionalInformation, userInfo.BillingAddressId, userInfo.NumberOfPlaces, userInfo.DateBookingMade, userInfo.PaymentStatusId, userInfo.TabModuleId, userInfo.UserSignUpAnswers, userInfo.TotalCost, userInfo.NumberOfChildPlaces, userInfo.DiscountAmount, userInfo.CouponCode, userInfo.Tax, userInfo.NumberOfAttendeesString, userInfo.IsWaitList));
        }


        /// <summary>
        /// Inserts the user sign up address.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
        public static int InsertUserSignUpAddress(UserAddress address)
        {
            // A positive AddressId means the address already exists and is updated in place. Zero
            // or a negative id means a new row is inserted.
            if (address.AddressId > 0)
            {
                // The update passes AttendedEvent as its last value. The insert below does not, so
                // that flag can only be set on an existing address.
                SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_selmeza_Events_User_Address_Update"), address.AddressId, address.Address1, address.Address2, address.City, address.Region, address.Country, address.PostCode, address.Phone, address.FirstName, address.Surname, address.EmailAddress, address.CompanyName, address.MobileNumber, address.FaxNumber, address.Title, address.AttendedEvent);
                // The caller gets back the same id it passed, which keeps both branches returning
                // the id to store on the booking.
                return address.AddressId;
            }
            // The insert returns the new address id. A missing scalar becomes 0 through
            // Convert.ToInt32.
            return
                Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionString(),
                                                        GetFullyQualifiedName("usp_insertUserSignUpToEventAddress"),
                                                        address.Address1, address.Address2, address.City,
                                                        address.Region, address.Country, address.PostCode, address.Phone, address.FirstName, address.Surname, address.EmailAddress, address.CompanyName, address.MobileNumber, address.FaxNumber, address.Title));
        }


        /// <summary>
        /// Gets all waitlisted bookings for module.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<EventBooking> GetAllWaitListedBookingsForModule(int moduleId)
        {
            // Returns the bookings of a module that sit on a waiting list, as chosen by the
            // procedure.
            return
                 CBO.FillCollection<EventBooking>(
                     SqlHelper.ExecuteReader(ConnectionString(),
                                             GetFullyQualifiedName(
                                                 "usp_GetAllWaitingListsBookingsForModule"), moduleId));
        }


        /// <summary>
        /// Gets all event books for module.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<EventBooking> GetAllBookingsForModule(int moduleId)
        {
            // Returns all bookings of a module. Whether cancelled ones are included is left to the
            // procedure.
            return
                CBO.FillCollection<EventBooking>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_GetAllBookingsForModule"), moduleId));
        }

        /// <summary>
        /// Gets all the event books for a given event.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventBooking> GetAllBookingsForEvent(int eventId)
        {
            // Per-event bookings. Cancelled ones are presumably left out, given that a separate
            // IncCancelled variant exists below.
            return
                CBO.FillCollection<EventBooking>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_GetAllUsersSignedUpToEvent"), eventId));
        }

        /// <summary>
        /// Gets all bookings for an event including those which have been cancelled
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public static IList<EventBooking> GetAllBookingsForEventIncCancelled(int eventId)
        {
            // Same mapping as GetAllBookingsForEvent, but from the procedure that keeps cancelled
            // bookings in the result.
            return
                CBO.FillCollection<EventBooking>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                            GetFullyQualifiedName("usp_GetAllBookingForEventIncCancelled"), eventId));
        }

        /// <summary>
        /// Gets the user event booking information.
        /// </summary>
        /// <param name="bookingId">The booking id.</param>
        /// <returns></returns>
        public static EventBooking GetUserBooking(int bookingId)
        {
            // Returns one booking by id, or null from CBO when it does not exist.
            return
                CBO.FillObject<EventBooking>(
                    SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("usp_GetUserSignedUpToEvent"),
                                            bookingId));
        }


        /// <summary>
        /// Gets all the event bookings for a given user
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<EventBooking> GetAllUserBookings(int userId, int moduleId)
        {
            // userId comes before moduleId, matching the procedure's parameter order.
            return CBO.FillCollection<EventBooking>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_GetAllUserSignedUpToEvents"), userId, moduleId));
        }


        /// <summary>
        /// Gets the user address.
        /// </summary>
        /// <param name="addressId">The address id.</param>
        /// <returns></returns>
        public static UserAddress GetUserAddress(int addressId)
        {
            // Reads the address saved by InsertUserSignUpAddress, by the id that method returned.
            return CBO.FillObject<UserAddress>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_GetUserSignedUpToEventAddress"), addressId));
        }


        /// <summary>
        /// Gets the event sign up question.
        /// </summary>
        /// <param name="signUpQuestionId">The sign up question id.</param>
        /// <returns></returns>
        public static EventSignUpQuestion GetEventSignUpQuestion(int signUpQuestionId)
        {
            // Although the procedure name says "GetAll", it is called with a single question id
            // and only the first row is mapped.
            return CBO.FillObject<EventSignUpQuestion>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_SelmeZaEvent_GetAllEventSignUpQuestion"), signUpQuestionId));
        }

        /// <summary>
        /// Template questions are fetched by template id and are never cached, unlike the per-event
        /// questions below.
        /// </summary>
        public static IList<EventSignUpQuestion> GetAllTemplateUpQuestions(int templateId)
        {
            return CBO.FillCollection<EventSignUpQuestion>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_SelmeZaEvent_GetAllTemplateSignUpQuestions"), templateId));
        }

        /// <summary>
        /// Gets all event sign up questions.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <param name="useCache">if set to <c>true</c> [use cache].</param>
        /// <returns></returns>
        public static IList<EventSignUpQuestion> GetAllEventSignUpQuestions(int eventId, bool useCache)
        {
            // Each event has its own cache entry. Event 42 uses
            // "selmeza_event_sign_up_questions_42".
            var cacheKey = string.Format("selmeza_event_sign_up_questions_{0}", eventId);
            IList<EventSignUpQuestion> questions = null;
            // With useCache false the cache is not read, so the database is always queried.
            if (useCache)
                questions = DataCache.GetCache<List<EventSignUpQuestion>>(cacheKey);
            // A cache miss, or skipping the cache, both fall through to the database read.
            if (questions == null)
            {
                questions = CBO.FillCollection<EventSignUpQuestion>(
                      SqlHelper.ExecuteReader(ConnectionString(),
                                      GetFullyQualifiedName(
                                          "usp_SelmeZaEvent_GetAllEventSignUpQuestions"), eventId));
                // The fresh list is always written back with an absolute one-hour expiry, so a
                // call with useCache false also refreshes the cached copy. The insert, update and
                // delete methods here do not touch this entry, so cached readers can see the old
                // list for up to an hour after an edit.
                DataCache.SetCache(cacheKey, questions, DateTime.Now.AddHours(1));
            }
            return questions;
        }

        /// <summary>
        /// Inserts the event sign up question.
        /// </summary>
        /// <param name="question">The question.</param>
        /// <returns></returns>
        public static int InsertEventSignUpQuestion(EventSignUpQuestion question)
        {
            // Returns the new question id. A null scalar becomes 0 through Convert.ToInt32.
            // TemplateId is stored with the question, which ties it to GetAllTemplateUpQuestions.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionString(), GetFullyQualifiedName("usp_insertEventSignUpQuestion"),
                                                                   question.EventId, question.QuestionName, question.ControlType, question.IsRequired, question.SortOrder, question.AskQuestionToId, question.DefaultSelectOption, question.TemplateId));
        }

        /// <summary>
        /// Updates the event sign up question.
        /// </summary>
        /// <param name="question">The question.</param>
        public static void UpdateEventSignUpQuestion(EventSignUpQuestion question)
        {
            // Same values as the insert, with SignUpQuestionId in front to identify the row being
            // updated.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_updateEventSignUpQuestion"), question.SignUpQuestionId, question.EventId, question.QuestionName, question.ControlType, question.IsRequired, question.SortOrder, question.AskQuestionToId, question.DefaultSelectOption,question.TemplateId);
        }


        /// <summary>
        /// Deletes all event sign up question options.
        /// </summary>
        /// <param name="signUpQuestionId">The sign up question id.</param>
        public static void DeleteAllEventSignUpQuestionOptions(int signUpQuestionId)
        {
            // Clears every option of a question, so callers can delete the old options and then
            // re-add them one by one with InserEventSignUpQuestionOption.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_deleteAllEventSignUpQuestionOptions"), signUpQuestionId);
        }


        /// <summary>
        /// Insers the event sign up question option.
        /// </summary>
        /// <param name="option">The option.</param>
        public static void InserEventSignUpQuestionOption(EventSignUpQuestionOption option)
        {
            // Options carry a price adjustment, a capacity and an optional link to another
            // question. No id is returned, so a new option's id is only known after reading the
            // options again.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_insertEventSignUpQuestionOption"), option.SignUpQuestionId, option.Name, option.SortOrder, option.PriceAdjustment, option.Capacity, option.LinkedQuestionId);
        }

        /// <summary>
        /// Gets the sign up question option.
        /// </summary>
        /// <param name="optionId">The option id.</param>
        /// <returns></returns>
        public static EventSignUpQuestionOption GetSignUpQuestionSingleOption(int optionId)
        {
            // Returns one option by id, or null when none matches.
            return
                  CBO.FillObject<EventSignUpQuestionOption>(
                      SqlHelper.ExecuteReader(ConnectionString(),
                                      GetFullyQualifiedName(
                                          "usp_SelmeZaEvent_GetAllEventSignUpQuestionSingleOption"), optionId));
        }

        /// <summary>
        /// Gets the sign up question options.
        /// </summary>
        /// <param name="signUpQuestionId">The sign up question id.</param>
        /// <returns></returns>
        public static IList<EventSignUpQuestionOption> GetAllSignUpQuestionOptions(int signUpQuestionId)
        {
            // Returns every option of a question, in whatever order the procedure uses, possibly
            // SortOrder.
            return
                  CBO.FillCollection<EventSignUpQuestionOption>(
                      SqlHelper.ExecuteReader(ConnectionString(),
                                      GetFullyQualifiedName(
                                          "usp_SelmeZaEvent_GetAllEventSignUpQuestionOptions"), signUpQuestionId));
        }

        /// <summary>
        /// Deletes the sign up question.
        /// </summary>
        /// <param name="signUpQuestionId">The sign up question id.</param>
        public static void DeleteSignUpQuestion(int signUpQuestionId)
        {
            // Deletes the question. Whether its options are removed too depends on the procedure,
            // and DeleteAllEventSignUpQuestionOptions is available for that.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_deleteSignUpQuestion"), signUpQuestionId);
        }

        #endregion


        #region "Coupons"

        /// <summary>
        /// Gets all module coupons.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <returns></returns>
        public static IList<Coupon> GetAllModuleCoupons(int moduleId)
        {
            // Returns all coupons of a module.
            return CBO.FillCollection<Coupon>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_SelmeZaEventsGetAllModuleCoupons"), moduleId));
        }

        /// <summary>
        /// Despite the "Code" in its name, this looks a coupon up by its numeric id.
        /// </summary>
        public static Coupon GetCouponByCouponCodeId(int couponId)
        {
            // The first row is mapped to a Coupon, and CBO returns null when the id is not found.
            return CBO.FillObject<Coupon>(
                    SqlHelper.ExecuteReader(ConnectionString(),
                                    GetFullyQualifiedName(
                                        "usp_SelmeZaEventsGetCouponByCouponId"), couponId));
        }

        /// <summary>
        /// Deletes a coupon by its id.
        /// </summary>
        public static void DeleteCoupon(int couponId)
        {
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_SelmeZaEventsDeleteCoupon"), couponId);
        }

        /// <summary>
        /// Unlike the other save methods this takes every coupon field as a separate parameter and
        /// returns nothing. The sixteen values follow the procedure's parameter order, and the
        /// nullable ones (minSubtotal, eventId and the event dates) may be null.
        /// </summary>
        public static void SaveCoupon(int couponId, string couponcode, string description, decimal? minSubtotal,
            decimal discount, bool canusemultipletimes, DateTime expiryDate, bool hasBeenUsed, int moduleId,
            string customerEmailAddress, DateTime startDate, string couponType, int? eventId, DateTime? eventStartDate,
            DateTime? eventEndDate, string emailDomains)
        {
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("usp_SelmeZaEventsSaveCoupon"), couponId, couponcode, description, minSubtotal, discount, canusemultipletimes,
                                      expiryDate, hasBeenUsed, moduleId, customerEmailAddress, startDate, couponType, eventId, eventStartDate, eventEndDate, emailDomains);
        }
        #endregion

        #region "Tracking"

        // Gets the ids of the portals that the event planner module is installed on.
        public static IList<int> CountNumberOfPortalsInstalledOn()
        {
            // Each row holds the id of one portal where the module is present.
            var dr = SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("USP_SelmeZaEvent_CountPortalsInstalledOn"));
            IList<int> portalIds = new List<int>();
            while (dr.Read())
            {
                // Ids are parsed from text, so each row must carry a numeric theportalid. The
                // count the method name mentions is the length of the returned list.
                portalIds.Add(int.Parse(dr["theportalid"].ToString()));
            }
            dr.Close();
            // The reader is closed before returning. Without a using block, an exception in the
            // loop would skip this line.
            return portalIds;
        }

        #endregion

        #region "Licensing"

        /// <summary>
        /// Reads the stored licence record, which has no parameters, as one object.
        /// </summary>
        public static BLL.License.EventPlannerLicenseData GetLicenseData()
        {
            // FillObject maps the first row. With no stored record the caller receives null.
            return CBO.FillObject<BLL.License.EventPlannerLicenseData>(
                SqlHelper.ExecuteReader(ConnectionString(), GetFullyQualifiedName("USP_SelmeZaEvent_GetStoreLicenseInformation")));
        }

        public static void InsertUpdateLicenseData(BLL.License.EventPlannerLicenseData data)
        {
            // The four values are passed as the caller already holds them, in the order the
            // procedure expects. Nothing is encrypted or decrypted here.
            SqlHelper.ExecuteNonQuery(ConnectionString(), GetFullyQualifiedName("USP_SelmeZaEvent_InsertUpdateStoreLicenseInformation"),
                                      data.EncryptedInstallDate, data.License, data.EncKey, data.EncIv);
        }

        #endregion

        #region "UTILITY METHODS"
        /// <summary>
        /// Converts the idatareader to user object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns></returns>
        private static List<UserEventNotificaion> ConvertIdatareaderToUserObject(IDataReader reader)
        {
            // Builds notifications through the constructor rather than CBO, so every column is
            // read by name and parsed explicitly.
            List<UserEventNotificaion> nots = new List<UserEventNotificaion>();
            while (reader.Read())
            {
                // Each column is converted to text and parsed. A NULL in id, eventId or either
                // date would reach the parser as "", so the procedure has to fill these columns on
                // every row.
                nots.Add(new UserEventNotificaion(int.Parse(reader["id"].ToString()), reader["emailAddress"].ToString(), int.Parse(reader["eventId"].ToString()), DateTime.Parse(reader["eventStartDate"].ToString()), DateTime.Parse(reader["eventEndDate"].ToString())));
            }
            // Closing here releases the connection that the reader opened inside SqlHelper.
            reader.Close();
            return nots;
        }

        /// <summary>
        /// Converts the idatareader to event list.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns></returns>
        private static List<Event> ConvertIdatareaderToEventList(IDataReader reader)
        {
            // Shared by every event reader above. It builds each Event through its constructor and
            // always closes the reader at the end.
            var events = new List<Event>();
            while (reader.Read())
            {
                // The stored frequency name is parsed back into the enum, matching the ToString
                // written by InsertUpdateEvent. A name not in RecurEventFrequency throws.
                var frequency =
                    (RecurEventFrequency)
                    Enum.Parse(typeof(RecurEventFrequency), reader["recurFrequency"].ToString());
                // These optional columns start as null and are filled only when the column has a
                // value, so a missing limit or price stays null rather than becoming 0.
                int? roleId = null;
                int? numSpacesAvailable = null;
                decimal? costPerPlace = null;
                int? maxNumberOfBookingsPerPerson = null;
                int? applyRoleId = null;
                int? applyRoleExpiryDays = null;
                decimal? childCostPerPlace = null;
                int? categoryId = null;

                // A SQL NULL arrives as DBNull, whose ToString is "", so the empty check detects
                // NULL columns. For example, a NULL costPerPlace leaves costPerPlace null, while
                // 12.50 is parsed to 12.50m.
                if (!string.IsNullOrEmpty(reader["dnnRoleId"].ToString()))
                    roleId = int.Parse(reader["dnnRoleId"].ToString());
                if (!string.IsNullOrEmpty(reader["spacesAvailable"].ToString()))
                    numSpacesAvailable = int.Parse(reader["spacesAvailable"].ToString());
                if (!string.IsNullOrEmpty(reader["costPerPlace"].ToString()))
                    costPerPlace = decimal.Parse(reader["costPerPlace"].ToString());
                if (!string.IsNullOrEmpty(reader["maxNumberPlacesPerPerson"].ToString()))
                    maxNumberOfBookingsPerPerson = int.Parse(reader["maxNumberPlacesPerPerson"].ToString());
                if (!string.IsNullOrEmpty(reader["applyRoleId"].ToString()))
                    applyRoleId = int.Parse(reader["applyRoleId"].ToString());
                if (!string.IsNullOrEmpty(reader["ApplyRoleExpiryDays"].ToString()))
                    applyRoleExpiryDays = int.Parse(reader["ApplyRoleExpiryDays"].ToString());
                if (!string.IsNullOrEmpty(reader["childCostPerPlace"].ToString()))
                    childCostPerPlace = decimal.Parse(reader["childCostPerPlace"].ToString());
                if (!string.IsNullOrEmpty(reader["categoryId"].ToString()))
                    categoryId = int.Parse(reader["categoryId"].ToString());

                // Required columns are parsed without null checks, so every row must have them
                // filled. The column names, including "allowRegistraion", must match the
                // procedure's select list exactly. Dates and decimals are turned into text and
                // parsed back under the current culture.
                Event ev = new Event(int.Parse(reader["eventId"].ToString()), reader["eventName"].ToString(),
                                     reader["description"].ToString(), DateTime.Parse(reader["eventStartDate"].ToString()),
                                     DateTime.Parse(reader["eventEndDate"].ToString()),
                                     bool.Parse(reader["allDayEvent"].ToString()),
                                     bool.Parse(reader["isRecurringEvent"].ToString()),
                                     reader["recurringEventObject"].ToString(), frequency, int.Parse(reader["portalId"].ToString()),
                                     roleId, numSpacesAvailable, bool.Parse(reader["isDeleted"].ToString()), costPerPlace, int.Parse(reader["theportalId"].ToString()), maxNumberOfBookingsPerPerson, bool.Parse(reader["isActive"].ToString()),
                                     applyRoleId, applyRoleExpiryDays, reader["eventSummary"].ToString(), reader["eventColor"].ToString(), childCostPerPlace, reader["eventSku"].ToString(), categoryId,
                                     bool.Parse(reader["allowRegistraion"].ToString()), bool.Parse(reader["allowReviews"].ToString()));


                // Rows are added in reader order, so any sorting comes from the procedure.
                events.Add(ev);

            }
            // The reader is closed once all rows are read, which hands the connection back.
            reader.Close();
            return events;
        }
        #endregion


        #region Utility methods

        /// <summary>
        /// Resolves the connection string anew on each call, so every database method here reads
        /// the provider configuration every time it runs.
        /// </summary>
        private static string ConnectionString()
        {
            // Looks up the "data" provider section and its default provider, whose attributes are
            // the fallback source for the connection string.
            ProviderConfiguration _providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
            Provider provider = ((Provider)_providerConfiguration.Providers[_providerConfiguration.DefaultProvider]);
            // The site-wide connection string takes priority. Only when it is empty is the
            // provider's own connectionString attribute used.
            string _connectionString = Config.GetConnectionString();

            if (_connectionString == string.Empty) // Use connection string specified in provider
                _connectionString = provider.Attributes["connectionString"];
            return _connectionString;
        }

        /// <summary>
        /// Builds the schema-qualified object name used for every stored procedure call above.
        /// </summary>
        private static string GetFullyQualifiedName(string name)
        {
            ProviderConfiguration _providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
            Provider provider = ((Provider)_providerConfiguration.Providers[_providerConfiguration.DefaultProvider]);
            // The object qualifier is the prefix that separates this install's database objects
            // from others sharing the same database.
            string _objectQualifier = provider.Attributes["objectQualifier"];

            // Adds the separating underscore only when it is missing, so "dnn" and "dnn_" both
            // become "dnn_". An empty qualifier stays empty.
            if (_objectQualifier != string.Empty && _objectQualifier.EndsWith("_") == false)
            {
                _objectQualifier += "_";
            }

            // The database owner becomes the schema part of the name.
            string _databaseOwner = provider.Attributes["databaseOwner"];

            // Adds the dot only when it is missing, so "dbo" and "dbo." both become "dbo.". An
            // empty owner stays empty.
            if (_databaseOwner != string.Empty && _databaseOwner.EndsWith(".") == false)
            {
                _databaseOwner += ".";
            }
            // Owner "dbo", qualifier "dnn" and name "usp_getAllEvents" give
            // "dbo.dnn_usp_getAllEvents". With both attributes empty the plain name is returned.
            return _databaseOwner + _objectQualifier + name;
        }

        /// <summary>
        /// Gets the database owner.
        /// </summary>
        /// <returns></returns>
        private static string DatabaseOwner()
        {
            // Repeats the provider lookup of GetFullyQualifiedName but returns only the owner
            // part. DeleteCustomAttributeValues uses it to build its inline table name.
            ProviderConfiguration _providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
            Provider provider = ((Provider)_providerConfiguration.Providers[_providerConfiguration.DefaultProvider]);
            string _objectQualifier = provider.Attributes["objectQualifier"];

            if (_objectQualifier != string.Empty && _objectQualifier.EndsWith("_") == false)
            {
                _objectQualifier += "_";
            }

            string _databaseOwner = provider.Attributes["databaseOwner"];

            if (_databaseOwner != string.Empty && _databaseOwner.EndsWith(".") == false)
            {
                _databaseOwner += ".";
            }
            // Only the owner is returned, for example "dbo.". The qualifier worked out above is
            // not part of the result.
            return _databaseOwner;
        }

        /// <summary>
        /// Gets the object qualifier.
        /// </summary>
        /// <returns></returns>
        private static string ObjectQualifier()
        {
            // Returns just the qualifier for the inline SQL, so "dnn" becomes "dnn_" and an empty
            // value stays empty.
            ProviderConfiguration _providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
            Provider provider = ((Provider)_providerConfiguration.Providers[_providerConfiguration.DefaultProvider]);
            string _objectQualifier = provider.Attributes["objectQualifier"];

            if (_objectQualifier != string.Empty && _objectQualifier.EndsWith("_") == false)
            {
                _objectQualifier += "_";
            }

            // Together with DatabaseOwner this gives the same prefix that GetFullyQualifiedName
            // applies to procedure names, so the inline table name and the procedures point at the
            // same objects.
            return _objectQualifier;
        }
        #endregion
    }
}
