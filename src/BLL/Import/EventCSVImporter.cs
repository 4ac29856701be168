/*
 * Imports events from a spreadsheet text file. The header row is checked for mandatory columns and
 * mapped to column positions. Each record, which may span several physical lines, is turned into
 * an event and inserted or updated by its stock code. ParseCsvData drives the loop and collects
 * per-row error messages, ImportCsvEventLine handles one record, and DnnRoleExists resolves role
 * names. The existing events and the category, location and attraction lists are loaded once and
 * shared by every row, and new events join that same list, so a later row with the same code
 * updates them. Search is reindexed once, after all rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace EventPlannerModule.BLL.Import
{
	/// <summary>
	/// Imports Event Planner Module Events
	/// </summary>
	public class EventCSVImporter : BaseCSVImporter
	{
		/// <summary>
		/// Path of the shared resource file from which every localized error message in this class
		/// is read.
		/// </summary>
		private string SharedResourceFile
		{
			get { return DotNetNuke.Common.Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
		}

		/// <summary>
		/// Lowercase names of the columns this importer maps; the row code asks the mappings for
		/// optional columns by these exact strings.
		/// </summary>
		private string[] supportHeaders = { "eventname", "eventsummary", "eventdescription", "isactive", "eventcolor", "spacesavailable", "maxnumberspacesperperson", "alldayevent", "eventstartdate", "eventenddate", "eventsku", "dnnrole", "applyrole", "roleexpiry", "pagetitle", "seokeywords", "seodescription", "contactphonenumber", "contactemailaddress", "duration", "allowwaitlist", "bookingconfirmationmessage", "minimumnumberofspacesperbooking", "fixedcost", "category", "location", "allowreviews", "attraction", "pricetier", "qtydiscountbands" };
		/// <summary>
		/// If any of these is absent from the header row, the import stops before any data row is
		/// read.
		/// </summary>
		private string[] mandatoryHeaders = { "eventname", "alldayevent", "eventstartdate", "eventenddate" };

		/// <summary>
		/// Parses the CSV file
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="errors"></param>
		/// <returns></returns>
		public bool ParseCsvData(string fileName, out IList<string> errors, int moduleId, int portalId)
		{
			errors = new List<string>();

			string error;
			// The file needs at least a header line, because the headers are read from lines[0];
			// text is decoded with the system's default code page.
			var lines = File.ReadAllLines(fileName, Encoding.Default);
			var headers = CsvParser.CsvSplitLower(lines[0]);

			//determine if we have all the required columns in the spreadsheet
			string missingHeader;

			if (!CsvContainsMandatoryHeaders(headers, mandatoryHeaders, out missingHeader))
			{
				string message = DotNetNuke.Services.Localization.Localization.GetString("csvProductImportMissingHeader", SharedResourceFile);
				errors.Add(string.Format(message, missingHeader));
				return false;
			}

			//establish the column indexes for the columns we care about. People don't need to put columns in order.
			var mappings = CreateColumnMappings(headers, supportHeaders);

			var lineNumber = 1;

			// Stock-code matching runs against this in-memory list, which also receives events
			// created earlier in the same import.
			IList<Model.Event> existingEvents = EventController.GetAllEvents(moduleId, true, null, null, false);

			IList<Model.Event> importEvents = new List<Model.Event>();

			//keep track of the various lookup lists so we don't hit the DB more than once
			IList<Model.EventCategory> allCategories = Model.EventCategory.GetAllModuleCategories(moduleId, true, false, false);
			IList<Model.EventLocation> allLocations = Model.EventLocation.GetAllLocations(moduleId, true, false);
			IList<Data.Attraction> allAttractions = Data.Attraction.GetAllAttractions(moduleId, true);

			while (lineNumber < lines.Count())
			{
				StringBuilder tempLine = new StringBuilder();
				try
				{
					// Appends successive physical lines to one record until splitting it yields at
					// least as many fields as the header has, so a quoted field that spans lines
					// is rebuilt; an unclosed quote throws CsvParseMissingQuoteException and the
					// next line is appended. Afterwards lineNumber points at the last physical
					// line the record used.
					while (lineNumber < lines.Count())
					{
						if (tempLine.Length > 0)
							tempLine.Append(Environment.NewLine);
						tempLine.Append(lines[lineNumber]);
						try
						{
							if (CsvParser.CsvSplit(tempLine.ToString()).Count() == headers.Count())
								break;
							else if (CsvParser.CsvSplit(tempLine.ToString()).Count() > headers.Count())
							{
								break;
							}
							lineNumber++;
						}
						catch (CsvParseMissingQuoteException)
						{
							lineNumber++;
						}
					}
					// A failed row only adds its message and the loop goes on, so one bad row does
					// not stop the rows after it.
					if (!ImportCsvEventLine(moduleId, mappings, tempLine.ToString(),
						lineNumber, portalId, out error,
						ref importEvents, ref existingEvents,
						ref allCategories, ref allLocations, ref allAttractions))
					{
						errors.Add(error);
					}

					// Moves past the last physical line of this record to where the next record
					// starts.
					lineNumber++;
				}
				catch (Exception ex)
				{
					// A line that cannot be split at all is reported and passed over.
					errors.Add(string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), ex.Message));
					lineNumber++;
				}
			}

			// Reindexing happens once for the whole file, and it also runs when some rows failed.
			var searchHelper = new Lucene.EventSearch.LuceneSearchIndexer(portalId, System.Web.HttpContext.Current, "");
			searchHelper.ReindexAllEvents();

			if (errors.Count > 0)
				return false;

			// On success the caller receives null rather than an empty list; with any row error it
			// receives every message and false.
			errors = null;
			return true;
		}

		/// <summary>
		/// imports a single row of data from the csv file - corresponds to a single event
		/// </summary>
		/// <param name="moduleId"></param>
		/// <param name="mappings"></param>
		/// <param name="line"></param>
		/// <param name="lineNumber"></param>
		/// <param name="portalId"></param>
		/// <param name="error"></param>
		/// <param name="allModuleEvents"></param>
		/// <returns></returns>
		private bool ImportCsvEventLine(int moduleId, ColumnMappings mappings, string line,
			int lineNumber, int portalId, out string error,
			ref IList<Model.Event> importEvents,
			ref IList<Model.Event> allModuleEvents,
			ref IList<Model.EventCategory> allCategories,
			ref IList<Model.EventLocation> allLocations,
			ref IList<Data.Attraction> allAttractions)
		{
			error = null;

			try
			{
				// The row is split into fields and mapped onto the DTO, which is handed the shared
				// category, location and attraction lists.
				var eventDto = new EventCsvDTO(moduleId, mappings, CsvParser.CsvSplit(line), ref allCategories, ref allLocations, ref allAttractions);

				bool updateExistingEvent = false;
				Model.Event existingEvent = null;

				//first of all we need to determine if an event exists with the same sku, if does then we are going
				//to update the record as opposed to insert
				if (!String.IsNullOrEmpty(eventDto.EventSku))
				{
					// Stock codes match case-insensitively: no match inserts, exactly one match
					// updates, and more than one fails the row before anything is written. A blank
					// stock code always inserts a new event.
					List<Model.Event> filteredEvents = allModuleEvents.Where(x => x.EventSku.Equals(eventDto.EventSku, StringComparison.CurrentCultureIgnoreCase)).ToList();
					if (filteredEvents == null || filteredEvents.Count() == 0)
					{
						//dealt with, the condition was above this
					}
					else if (filteredEvents.Count() == 1)
					{
						updateExistingEvent = true;
						existingEvent = filteredEvents[0];
					}
					else
					{
						error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImportErrorMultipleProducts", SharedResourceFile), eventDto.EventSku);
						return false;
					}
				}

				//dnnRoleId
				int? dnnRoleId = null;
				// Role names must exist in the portal; an unknown name fails the row before the
				// event is saved.
				if (!String.IsNullOrEmpty(eventDto.DnnRole))
				{
					if (!this.DnnRoleExists(eventDto.DnnRole, portalId, out dnnRoleId))
					{
						error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImportDnnRole_Error", SharedResourceFile), eventDto.DnnRole, (lineNumber + 1));
						return false;
					}
				}

				//apply role
				int? applyRoleId = null;
				if (!String.IsNullOrEmpty(eventDto.ApplyRole))
				{
					if (!this.DnnRoleExists(eventDto.ApplyRole, portalId, out applyRoleId))
					{
						error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImportDnnRole_Error", SharedResourceFile), eventDto.ApplyRole, (lineNumber + 1));
						return false;
					}
				}

				//role expiry
				int? roleExpiry = null;
				// A role expiry of zero or less is stored as null.
				if (eventDto.RoleExpiry > 0)
					roleExpiry = eventDto.RoleExpiry;

				// An update copies the core fields from the row over the stored event and leaves
				// its stock code and module as they were.
				if (!updateExistingEvent)
				{
					//this is a new event
					var newEvent = new Model.Event(-1,
						eventDto.EventName,
						eventDto.EventDescription,
						eventDto.EventStartDate,
						eventDto.EventEndDate,
						eventDto.AllDayEvent,
						false,
						"",
						0,
						eventDto.ModuleId,
						dnnRoleId,
						eventDto.SpacesAvailable,
						false,
						null,
						portalId,
						eventDto.MaxNumberSpacesPerPerson,
						eventDto.IsActive,
						applyRoleId,
						roleExpiry,
						eventDto.EventSummary,
						eventDto.EventColor,
						null,
						eventDto.EventSku,
						null,
						true,
						true);

					// Adding the new event to the shared list lets a later row with the same stock
					// code find this object and update it instead of inserting a second copy; the
					// id assigned at the save below lands on this same object.
					allModuleEvents.Add(newEvent);
					existingEvent = newEvent;
				}
				else
				{
					//here we are updating an existing event
					existingEvent.AllDayEvent = eventDto.AllDayEvent;
					existingEvent.EventColor = eventDto.EventColor;
					existingEvent.EventDescription = eventDto.EventDescription;
					existingEvent.EventEndDate = eventDto.EventEndDate;
					existingEvent.EventName = eventDto.EventName;
					existingEvent.EventStartDate = eventDto.EventStartDate;
					existingEvent.EventSummary = eventDto.EventSummary;
					existingEvent.IsActive = eventDto.IsActive;
					existingEvent.MaxNumberOfBookingPerPerson = eventDto.MaxNumberSpacesPerPerson;
					existingEvent.NumberSpacesAvailable = eventDto.SpacesAvailable;
					existingEvent.ApplyRoleId = applyRoleId;
					existingEvent.ApplyRoleExpiryDays = roleExpiry;
					existingEvent.DnnRoleId = dnnRoleId;
				}

				// A per-person limit of 0 from the file is stored as null rather than 0, and the
				// same applies to spaces available just below.
				if (existingEvent.MaxNumberOfBookingPerPerson == 0)
					existingEvent.MaxNumberOfBookingPerPerson = null;

				if (existingEvent.NumberSpacesAvailable == 0)
					existingEvent.NumberSpacesAvailable = null;

				// All-day events keep only their dates: a start of 14:30 becomes 00:00 on the same
				// day, and an end of 09:00 becomes 23:59 on its own day.
				if (existingEvent.AllDayEvent)
				{
					existingEvent.EventStartDate = new DateTime(existingEvent.EventStartDate.Year, existingEvent.EventStartDate.Month, existingEvent.EventStartDate.Day, 00, 00, 00);
					existingEvent.EventEndDate = new DateTime(existingEvent.EventEndDate.Year, existingEvent.EventEndDate.Month, existingEvent.EventEndDate.Day, 23, 59, 00);
				}

				// Optional columns are applied only when the header contains them, so a file
				// without a column leaves that value unchanged on an updated event.
				if (mappings.ColumnNameToCsvColumnIndex("allowreviews") != null)
					existingEvent.AllowReviews = eventDto.AllowReviews;

				//now persist it to DB
				existingEvent.EventId = EventController.InsertUpdateEvent(existingEvent);

				//if the CSV import includes the page title then set it
				if (mappings.ColumnNameToCsvColumnIndex("pagetitle") != null)
					existingEvent.PageTitle = eventDto.PageTitle;

				//seo description
				if (mappings.ColumnNameToCsvColumnIndex("seodescription") != null)
					existingEvent.SeoDescription = eventDto.SEODescription;

				//seo keywords
				if (mappings.ColumnNameToCsvColumnIndex("seokeywords") != null)
					existingEvent.SeoKeywords = eventDto.SEOKeywords;

				//event contact phone number
				if (mappings.ColumnNameToCsvColumnIndex("contactphonenumber") != null)
					existingEvent.EventContactPhoneNumber = eventDto.ContactPhoneNumber;

				//event contact email
				if (mappings.ColumnNameToCsvColumnIndex("contactemailaddress") != null)
					existingEvent.EventContactEmail = eventDto.ContactEmailAddress;

				//event duration
				if (mappings.ColumnNameToCsvColumnIndex("duration") != null)
					existingEvent.Duration = eventDto.Duration;

				//event allow wait list
				if (mappings.ColumnNameToCsvColumnIndex("allowwaitlist") != null)
					existingEvent.AllowWaitList = eventDto.AllowWaitList;

				//event booking confirmation message
				if (mappings.ColumnNameToCsvColumnIndex("bookingconfirmationmessage") != null)
					existingEvent.BookingConfirmationMessage = eventDto.BookingConfirmationMessage;

				//event minimum number of spaces  per booking
				if (mappings.ColumnNameToCsvColumnIndex("minimumnumberofspacesperbooking") != null)
					existingEvent.MinimumNumberOfSpacesPerBooking = eventDto.MinimumNumberOfSpacesPerBooking;

				// Price-tier rows are keyed by EventId, which the save above has just assigned, so
				// a new event's tiers can be handled here. A fixed cost of -1 skips this branch.
				if (mappings.ColumnNameToCsvColumnIndex("fixedcost") != null && eventDto.FixedCost != -1)
				{
					//if a fixed cost has been specified then get rid of any price tiers for this event
					Model.SignUpToEvent.EventPriceTier.DeleteAllEventTierPrices(existingEvent.EventId);

					//also set the IsFixed property
					existingEvent.IsFixedRate = true;
					existingEvent.FixedRateCost = eventDto.FixedCost;
				}

				// When both a fixed cost and price tiers are given, this branch runs second: the
				// tiers are deleted and rewritten and IsFixedRate ends false, while FixedRateCost
				// keeps the fixed cost.
				if (mappings.ColumnNameToCsvColumnIndex("pricetier") != null && eventDto.PriceTiers.Count() > 0)
				{
					//delete all the old price tiers	
					Model.SignUpToEvent.EventPriceTier.DeleteAllEventTierPrices(existingEvent.EventId);

					//also set the IsFixed property
					existingEvent.IsFixedRate = false;

					//now insert the new price tiers
					foreach (var x in eventDto.PriceTiers)
					{
						// Each tier is bound to the saved event's id before it is stored.
						x.EventId = existingEvent.EventId;
						x.Save();
					}

				}

				if (mappings.ColumnNameToCsvColumnIndex("qtydiscountbands") != null)
				{
					existingEvent.QtyDiscount = eventDto.QtyDiscountBands;
				}

				if (mappings.ColumnNameToCsvColumnIndex("category") != null)
				{
					// Category ids are joined with a trailing pipe, so ids 3 and 7 give 3|7| and
					// an empty list gives an empty string.
					var newEventCategory = new StringBuilder();
					foreach (var eventCat in eventDto.CategoryId)
					{
						newEventCategory.AppendFormat("{0}|", eventCat);
					}
					existingEvent.CategoriesIdString = newEventCategory.ToString();
				}

				if (mappings.ColumnNameToCsvColumnIndex("location") != null)
				{
					// Location ids use the same pipe-terminated format as categories.
					var newEventLocations = new StringBuilder();
					foreach (var eventLocation in eventDto.LocationId)
					{
						newEventLocations.AppendFormat("{0}|", eventLocation);
					}
					existingEvent.LocationIdString = newEventLocations.ToString();
				}

				if (mappings.ColumnNameToCsvColumnIndex("attraction") != null)
				{
					// An attraction id of zero or less is stored as -1.
					if (eventDto.AttractionId > 0)
					{
						existingEvent.AttractionId = eventDto.AttractionId;
					}
					else
					{
						existingEvent.AttractionId = -1;
					}
				}

				importEvents.Add(existingEvent);

				return true;
			}
			catch (Exception ex)
			{
				// Any exception while mapping or saving becomes a row error that carries the
				// 1-based line number and the exception message.
				error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), ex.Message);
				return false;
			}
		}


		/// <summary>
		/// Determines if a DNN Role exists
		/// </summary>
		/// <param name="roleName"></param>
		/// <param name="portalId"></param>
		/// <returns></returns>
		private bool DnnRoleExists(string roleName, int portalId, out int? dnnRoleId)
		{
			// Looks the role up by name within the portal; a null result gives false with a null
			// id, otherwise true with the role's id.
			DotNetNuke.Security.Roles.RoleController roleController = new DotNetNuke.Security.Roles.RoleController();
			var role = roleController.GetRoleByName(portalId, roleName);

			if (role == null)
			{
				dnnRoleId = null;
				return false;
			}
			else
			{
				dnnRoleId = role.RoleID;
				return true;
			}
		}

	}
}
