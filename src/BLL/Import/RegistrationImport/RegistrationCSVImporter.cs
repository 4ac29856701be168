/*
 * Books attendees from a spreadsheet text file onto a single event. ParseCsvData checks that the
 * event allows registration, reads the spaces still open once, validates the header row and
 * gathers each record, possibly across several physical lines. It passes each record to
 * ImportCsvLine, which saves an address and a one-place unpaid booking, logs it and sends a
 * confirmation email. A local count of open spaces drops by one per successful booking, and rows
 * that arrive once it reaches zero are reported as errors instead of booked. The site cache is
 * cleared once at the end.
 */
using EventPlannerModule.BLL.Import;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace EventPlannerModule.BLL.Import.RegistrationImport
{
	/// <summary>
	/// Imports Event Registration Users that will then be Automatically Registered for a specified event
	/// </summary>
	public class RegistrationCSVImporter : BaseCSVImporter
	{
		private string SharedResourceFile
		{
			get { return DotNetNuke.Common.Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
		}

		//these are the various supported headers in the csv import
		private string[] supportHeaders = { "firstname", "lastname", "email", "address1", "address2", "city", "region", "country", "zipcode", "telephone", "mobile", "companyname", "faxnumber", "title"};

		//these are the mandatory headers, the data cannot be imported if these are missing
		private string[] mandatoryHeaders = { "firstname", "lastname", "email" };

		/// <summary>
		/// Parses the CSV file and imports Users to the specificed event
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="errors"></param>
		/// <returns></returns>
		public bool ParseCsvData(string fileName, int moduleId, int tabModuleId,
				Model.Event eventObject, out IList<string> errors)
		{
			errors = new List<string>();

			//check if event allows registration first
			if (!eventObject.AllowRegistration)
			{
				// An event that does not allow registration is rejected before the file is opened.
				errors.Add("This event does not support registration");
				return false;
			}

			//now check there are still some available booking places
			var numberSpacesAvailable = eventObject.NumberOfSpacesCurrentlyAvailable(eventObject.EventStartDate);

			string error;

			var lines = File.ReadAllLines(fileName, Encoding.Default);
			var headers = CsvParser.CsvSplitLower(lines[0]);

			//determine if we have all the required columns in the spreadsheet
			string missingHeader;

			// Missing firstname, lastname or email in the header stops the import before any row
			// is read; each row must also have these three non-empty.
			if (!CsvContainsMandatoryHeaders(headers, mandatoryHeaders, out missingHeader))
			{
				string message = DotNetNuke.Services.Localization.Localization.GetString("csvProductImportMissingHeader", SharedResourceFile);
				errors.Add(string.Format(message, missingHeader));
				return false;
			}

			//establish the column indexes for the columns we care about. People don't need to put columns in order.
			var mappings = CreateColumnMappings(headers, supportHeaders);

			var lineNumber = 1;

			while (lineNumber < lines.Count())
			{
				StringBuilder tempLine = new StringBuilder();
				try
				{
					// Physical lines are appended until the field count reaches the header count,
					// and an unclosed quote pulls in the next line.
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

					// Capacity is read once before the loop and then tracked only by this counter.
					// With 2 spaces and 3 valid rows, the first two are booked and the third is
					// reported as having no space; rows that fail do not use up a space.
					if (numberSpacesAvailable < 1)
					{
						errors.Add("Could not import line number " + (lineNumber + 1) + " as there are no more spaces available for this event");
					}
					else
					{
						if (!ImportCsvLine(moduleId, tabModuleId, mappings, tempLine.ToString(), lineNumber, eventObject, out error))
						{
							errors.Add(error);
						}
						else
						{
							//if booking was a success then reduce num spaces available by 1
							numberSpacesAvailable--;
						}
					}

					lineNumber++;
				}
				catch (Exception ex)
				{
					errors.Add(string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), ex.Message));
					lineNumber++;
				}
			}
			// Runs after all rows, whether or not any of them failed.
			DotNetNuke.Common.Utilities.DataCache.ClearCache();

			if (errors.Count > 0)
				return false;

			// Success yields null errors, not an empty list.
			errors = null;
			return true;
		}

		/// <summary>
		/// imports a single csv row of data corresponding to a single user
		/// </summary>
		/// <param name="moduleId"></param>
		/// <param name="tabModuleId"></param>
		/// <param name="mappings"></param>
		/// <param name="line"></param>
		/// <param name="lineNumber"></param>
		/// <param name="eventObject"></param>
		/// <param name="error"></param>
		/// <returns></returns>
		private bool ImportCsvLine(int moduleId, int tabModuleId, ColumnMappings mappings, string line, int lineNumber, Model.Event eventObject,
					out string error)
		{
			error = null;

			try
			{
				var rowData = new RegistrationCsvDTO(mappings, CsvParser.CsvSplit(line));

				//we need to perform some additional validation on various fields
				if (String.IsNullOrEmpty(rowData.FirstName))
				{
					// A row missing first name, last name or email is rejected before anything is
					// saved.
					error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), " missing first name");
					return false;
				}

				if (String.IsNullOrEmpty(rowData.LastName))
				{
					error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), " missing last name");
					return false;
				}

				if (String.IsNullOrEmpty(rowData.Email))
				{
					error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), " missing email");
					return false;
				}

				// Address fields start as a single space or an empty string and are replaced only
				// by non-empty cells from columns the file contains; address2 is copied whenever
				// its column exists, even when blank.
				var userAddress = new Model.SignUpToEvent.UserAddress
				{
					FirstName = rowData.FirstName,
					Surname = rowData.LastName,
					Address1 = " ",
					Address2 = "",
					EmailAddress = rowData.Email,
					City = " ",
					CompanyName = "",
					Country = " ",
					Phone = " ",
					PostCode = " ",
					Region = " ",
					Title = "",
					MobileNumber = "",
					FaxNumber = ""
				};

				//if the CSV import includes the other fields AND they contain data then set them
				if (mappings.ColumnNameToCsvColumnIndex("address1") != null && !String.IsNullOrEmpty(rowData.Address1))
					userAddress.Address1 = rowData.Address1;

				if (mappings.ColumnNameToCsvColumnIndex("address2") != null)
					userAddress.Address2 = rowData.Address2;

				if (mappings.ColumnNameToCsvColumnIndex("city") != null && !String.IsNullOrEmpty(rowData.City))
					userAddress.City = rowData.City;

				if (mappings.ColumnNameToCsvColumnIndex("region") != null && !String.IsNullOrEmpty(rowData.Region))
					userAddress.Region = rowData.Region;

				if (mappings.ColumnNameToCsvColumnIndex("country") != null && !String.IsNullOrEmpty(rowData.Country))
					userAddress.Country = rowData.Country;

				if (mappings.ColumnNameToCsvColumnIndex("telephone") != null && !String.IsNullOrEmpty(rowData.Telephone))
					userAddress.Phone = rowData.Telephone;

				if (mappings.ColumnNameToCsvColumnIndex("mobile") != null && !String.IsNullOrEmpty(rowData.Mobile))
					userAddress.MobileNumber = rowData.Mobile;

				if (mappings.ColumnNameToCsvColumnIndex("faxnumber") != null && !String.IsNullOrEmpty(rowData.FaxNumber))
					userAddress.FaxNumber = rowData.FaxNumber;

				if (mappings.ColumnNameToCsvColumnIndex("title") != null && !String.IsNullOrEmpty(rowData.Title))
					userAddress.Title = rowData.Title;

				if (mappings.ColumnNameToCsvColumnIndex("companyname") != null && !String.IsNullOrEmpty(rowData.CompanyName))
					userAddress.CompanyName = rowData.CompanyName;

				//now create a booking for this user
				var booking = new Model.SignUpToEvent.EventBooking
				{
					BillingAddressId = userAddress.Save(),
					EventId = eventObject.EventId,
					EventEndDate = eventObject.EventEndDate,
					EventStartDate = eventObject.EventStartDate,
					DateBookingMade = DateTime.Now,
					DiscountAmount = 0,
					SentRemindEmail = false,
					AdditionalInformation = "",
					BookingSurcharge = 0,
					CouponCode = "",
					IsWaitList = false,
					ModuleId = moduleId,
					UserId = -1,
					NumberOfAttendeesString = "<span class=\"viewBookingCaptionBold\">No: Places Required:</span> <span class=\"viewBookingCaptionItalic\">1</span><br />",
					NumberOfPlaces = 1,
					PaymentStatusId = (int)Model.SignUpToEvent.PaymentStatus.Unpaid,
					TabModuleId = tabModuleId,
					TotalCost = 0,
					Tax = 0,
					UserSignUpAnswers = EventController.SerializeObject(new List<Model.SignUpToEvent.SignUpQuestionInfo>())
				};

				// The address was saved while the booking object was built, and its returned id
				// becomes the billing address. The booking is one unpaid place at zero cost with
				// UserId -1 and an empty list of sign-up answers; Save returns the new booking id.
				booking.BookingId = booking.Save();

				// The booking is reloaded by its new id, so the log entry and the confirmation
				// email work from the stored record.
				booking = Model.SignUpToEvent.EventBooking.GetUserBooking(booking.BookingId);
				Model.SignUpToEvent.EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("Booking created via CSV import {0}", DateTime.Now));

				//send email confirmation if specified
				booking.EmailConfirmation(true);


				return true;
			}
			catch (Exception ex)
			{
				// Any exception in this row fails it with its 1-based line number and the
				// exception message, and the caller then does not count a space as used.
				error = string.Format(DotNetNuke.Services.Localization.Localization.GetString("ProductImport_Error", SharedResourceFile), (lineNumber + 1), ex.Message);
				return false;
			}

		}

	}
}
