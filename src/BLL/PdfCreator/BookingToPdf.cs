/*
 * Builds a one-page PDF receipt for a single event booking and returns it as a MemoryStream. A
 * constructor loads the booking and the module settings, which every later step reads.
 * CreateOrderPDF first checks for a configured custom creator and, if one is set, hands the work
 * to that class. Otherwise it draws each block at fixed coordinates, all shifted down by the
 * height of an optional icon or header. The private helpers build the multi-line strings for the
 * address, event, totals and guest blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Text;
using DotNetNuke.Common;
using DotNetNuke.ComponentModel;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.FileSystem;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using File = System.IO.File;
using Image = System.Drawing.Image;

namespace EventPlannerModule.BLL.PdfCreator
{
    /// <summary>
    /// Each instance renders one booking, and the booking and settings are fixed at construction
    /// because the properties have only private setters.
    /// </summary>
    public class BookingToPdf
    {

        /// <summary>
        /// Looks up the module settings by tab module id. The booking is loaded by id, the same way
        /// as in the other constructor.
        /// </summary>
        public BookingToPdf(int tabModuleId, int bookingId, int portalId)
        {
            PortalId = portalId;
            EventPlannerSettings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
            Booking = EventBooking.GetUserBooking(bookingId);
        }

        /// <summary>
        /// Takes settings the caller already has, which skips the settings lookup by tab module id.
        /// </summary>
        public BookingToPdf(EventSettings settings, int bookingId, int portalId)
        {
            PortalId = portalId;
            EventPlannerSettings = settings;
            Booking = EventBooking.GetUserBooking(bookingId);
        }

        /// <summary>
        /// Used to build a PortalSettings for the home directory path and for the document author.
        /// </summary>
        private int PortalId { get; set; }

        private EventBooking Booking { get; set; }

        private EventSettings EventPlannerSettings { get; set; }

        #region "Custom Fonts"

        /// <summary>
        /// Each font property builds a new XFont on every read, so each DrawString call gets its
        /// own instance.
        /// </summary>
        private XFont NormalFont
        {
            get
            {
                return new XFont("Times New Roman", 10);
            }
        }

        /// <summary>
        /// Resource file that every label lookup through Localization.GetString reads from, for
        /// headers, column titles and totals labels.
        /// </summary>
        private string SharedResourceFile
        {
            get
            {
                return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
            }
        }

        private XFont HeaderFont
        {
            get
            {
                return new XFont("Times New Roman", 13, XFontStyleEx.Bold);
            }
        }

        private XFont BoldFont
        {
            get
            {
                return new XFont("Times New Roman", 11, XFontStyleEx.Bold);
            }
        }

        #endregion

        #region "pdf exporting"

        /// <summary>
        /// Returns null instead of throwing when anything inside fails, because the outer catch
        /// logs the exception. Callers must check for null. On success the caller owns the returned
        /// stream and must dispose it.
        /// </summary>
        public MemoryStream CreateOrderPDF()
        {
            try
            {
                //Get booking Pdf creator locator 
                var customBookingPdf = CustomSettings.CustomControlExists(SettingName.CustomBookingPdf);
                // A non-empty setting is read as "type,assembly" and replaces all drawing below
                // with the custom class's own PDF.
                if (!string.IsNullOrEmpty(customBookingPdf))
                {
                    //Get an instance of the custom pdf creator class
                    var classInfo = customBookingPdf.Split(',');

                    // Activator.CreateInstance(assemblyName, typeName) takes the assembly first,
                    // so the second part of the setting comes before the first. If the type is not
                    // an IBookingToPdf, the "as" cast yields null and the next call throws into
                    // the outer catch, which returns null.
                    var instance = Activator.CreateInstance(classInfo[1], classInfo[0]);

                    var customClassInstance = instance.Unwrap() as IBookingToPdf;
                    //Create and return the custom pdf
                    return customClassInstance.CreateBookingPdf(Booking, EventPlannerSettings);
                }

                // Vertical offset added to every body row so the body starts below the icon or
                // header. It stays 0 when neither is shown, which puts the first header at y = 5.
                var pdfImageHeight = 0;

                var ps = new PortalSettings(PortalId);

                // Create a new PDF document
                var document = new PdfDocument();
                document.Info.Title = string.Format("Booking ID: {0}", Booking.BookingId);
                document.Info.Author = ps.PortalName;

                //Create a new page
                var page = document.AddPage();
                //A pdfcreator to write to the page
                var gfx = XGraphics.FromPdfPage(page);
                var tf = new XTextFormatter(gfx);

                // XGraphics places the origin at the top-left of the page, so larger y values sit
                // lower. Each block paints a white rectangle and then draws text into the same
                // rectangle.
                var rect = new XRect(40, 10, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);

                // Left edge of the header text: 20 points plus the icon width, so the text sits to
                // the right of the icon. For example, a 150-wide icon puts the header text at x =
                // 170.
                var pdfImageWidth = 20;

                if (!string.IsNullOrEmpty(EventPlannerSettings.BookingPdfIconId))
                {
                    // Every error while resolving or loading the icon is swallowed, so the PDF is
                    // still produced without it and both offsets keep their starting values.
                    try
                    {
                        IFileInfo fInfo = null;

                        var bookingPdfIconPath = "";

                        // The setting is split on '='. If the part after it parses as an integer,
                        // such as "x=42", that integer is treated as a file id.
                        var values = EventPlannerSettings.BookingPdfIconId.Split('=');

                        var fileId = -1;
                        if (values.Length > 1 && int.TryParse(values[1], out fileId))
                        {
                            //We know that the icon Id has returned after the equals symbol so it is the actual file id so it is the id that should use...
                            fInfo = ComponentBase<IFileManager, FileManager>.Instance.GetFile(fileId);

                            // The physical path is the portal home directory plus the file's
                            // folder and file name. If GetFile finds nothing, reading fInfo throws
                            // and the empty catch drops the icon.
                            bookingPdfIconPath = string.Format("{0}{1}{2}", ps.HomeDirectoryMapPath
                                , fInfo.Folder
                                , fInfo.FileName);
                        }
                        else
                        {
                            //Could be other style of markup so just get the filename only and stitch it togetghe
                            bookingPdfIconPath = string.Format("{0}{1}", ps.HomeDirectoryMapPath, EventPlannerSettings.BookingPdfIconId);
                        }

                        // A missing file leaves no icon and no offset, so the layout falls back as
                        // if no icon were configured.
                        if (File.Exists(bookingPdfIconPath))
                        {
                            gfx.DrawRectangle(XBrushes.White, rect);
                            tf.Alignment = XParagraphAlignment.Left;
                            // The icon is opened twice. XImage draws it at the top-left corner,
                            // and System.Drawing.Image reads its width and height for the layout
                            // offsets. Both are disposed by their using blocks.
                            using (var paymentSuccessIcon = XImage.FromFile(bookingPdfIconPath))
                            {
                                // Left position in point
                                gfx.DrawImage(paymentSuccessIcon, 40, 10);
                            }
                            using (var logo = Image.FromFile(bookingPdfIconPath))
                            {
                                pdfImageHeight = logo.Height;
                                pdfImageWidth += logo.Width;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (!string.IsNullOrEmpty(EventPlannerSettings.BookingPdfHeaderText))
                {
                    // Without an icon, the header text still needs room, so a default offset of 80
                    // is used. An icon's own height takes precedence when one was loaded.
                    if (pdfImageHeight == 0)
                        pdfImageHeight = 80;
                    // Make the text rendering area slightly less wide
                    rect = new XRect(pdfImageWidth, 10, 280, 80);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString(EventPlannerSettings.BookingPdfHeaderText, NormalFont, XBrushes.Black,
                            rect, XStringFormats.TopLeft);
                }

                // Every body row adds pdfImageHeight to a fixed y. For example, a 60-high icon
                // moves this heading to y = 65 and the booking number to y = 100.
                rect = new XRect(40, 5 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("BookingDetailsHeader", SharedResourceFile), HeaderFont, XBrushes.Red,
                    rect, XStringFormats.TopLeft);

                // Number, date and status sit in three columns at x = 40, 260 and 460. Each has a
                // bold label at offset 25 and its value at offset 40.
                rect = new XRect(40, 25 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("BookingNumber", SharedResourceFile), BoldFont, XBrushes.Black,
                    rect, XStringFormats.TopLeft);
                rect = new XRect(40, 40 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Booking.BookingId.ToString(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(260, 25 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("BookingDate", SharedResourceFile), BoldFont, XBrushes.Black,
                    rect, XStringFormats.TopLeft);
                rect = new XRect(260, 40 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Booking.DateBookingMade.ToString(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);


                rect = new XRect(460, 25 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("BookingStatus", SharedResourceFile), BoldFont, XBrushes.Black,
                    rect, XStringFormats.TopLeft);
                rect = new XRect(460, 40 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);

                // The raw payment status name is passed through PaymentStatusCorrected before
                // display.
                tf.DrawString(EventBooking.PaymentStatusCorrected(Booking.PaymentStatusName), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 65 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("BookingBillingAddress", SharedResourceFile), BoldFont, XBrushes.Black,
                    rect, XStringFormats.TopLeft);
                // The address block starts at offset 90, and the email is drawn separately at 205.
                // That leaves about 115 points for the lines FormatAddress returns.
                rect = new XRect(40, 90 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(FormatAddress(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 205 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Booking.BillingAddress.EmailAddress, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                // Column headings for the line-item table sit at offset 225. Their values, drawn
                // below at offset 250, use matching or nearby x positions.
                rect = new XRect(40, 225 + pdfImageHeight, 270, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("EventProduct", SharedResourceFile), BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(300, 225 + pdfImageHeight, 80, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("EventPlacesBooked", SharedResourceFile), BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(400, 225 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString("\r\n", BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(520, 225 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("OrderPdfTotal", SharedResourceFile), BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                //Get a string of event name
                rect = new XRect(40, 250 + pdfImageHeight, 300, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                // Event name, dates, optional time zone and the booking's plain-text answers come
                // from OutputEventName as one multi-line string.
                tf.DrawString(OutputEventName(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                //Column for event plces booked
                if (!EventPlannerSettings.OutputTierNamesInBookingPdf)
                {
                    // Without tier names, the column shows one number: adult places plus child
                    // places. For example, 2 adults and 1 child prints "3".
                    rect = new XRect(325, 250 + pdfImageHeight, 200, 232);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString((Booking.NumberOfPlaces + Booking.NumberOfChildPlaces).ToString(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                }
                else
                {
                    rect = new XRect(300, 250 + pdfImageHeight, 200, 232);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    // With tier names, the attendee text has its <br /> tags turned into CRLF line
                    // breaks and is then passed through RemoveHtmlMarkup. The column starts 25
                    // points further left to fit the longer text.
                    tf.DrawString(Booking.AttendeesStringFormatted.Replace("<br />", "\r\n").RemoveHtmlMarkup(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                }

                //Column for event costs
                rect = new XRect(460, 250 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                // Labels and values are two separate strings drawn side by side. They line up only
                // because OutputTotalsLabels and OutputTotalPrices emit the same number of lines
                // in the same order.
                tf.DrawString(OutputTotalsLabels(), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(520, 250 + pdfImageHeight, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                // The total is written first so it sits under the total column heading.
                // OutputTotalPrices then adds two empty lines and the breakdown, so the first
                // breakdown value lands on the fourth line, level with the first label.
                tf.DrawString(Booking.TotalCost.ToString("C", EventPlannerSettings.LocalFormat) + OutputTotalPrices()
                , NormalFont, XBrushes.Red, rect, XStringFormats.TopLeft);

                // The guest block starts at offset 350, below the totals, whose default eight
                // lines would otherwise overlap it.
                if (Booking.HasAdditionalBookingGuests)
                {
                    rect = new XRect(40, 350 + pdfImageHeight, 250, 232);
                    gfx.DrawRectangle(XBrushes.White, rect);

                    // The heading says "additional" when the form filler also counts as an
                    // attendee, and just "attendees" when the filler is left out.
                    if (!EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                        tf.DrawString(Localization.GetString("AdditionalAttendees", SharedResourceFile), BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                    else
                        tf.DrawString(Localization.GetString("Attendees", SharedResourceFile), BoldFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                    // Guest rows step down 25 points each. For example, the third guest is drawn
                    // at 425 plus pdfImageHeight. Only one page is ever added, so every row goes
                    // on that page.
                    var y = 375;
                    foreach (var guest in Booking.BookingGuests)
                    {
                        rect = new XRect(40, y + pdfImageHeight, 900, 232);
                        gfx.DrawRectangle(XBrushes.White, rect);
                        tf.DrawString(FormatGuestAddress(guest), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                        y += 25;
                    }
                }

                // The footer is pinned to the page bottom rather than following the body, ending 5
                // points above the lower edge.
                rect = new XRect(40, page.Height - 70, 525, 65);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(EventPlannerSettings.BookingPdfFooterText, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);


                var stream = new MemoryStream();
                // Passing false keeps the stream open after saving so it can be returned to the
                // caller.
                document.Save(stream, false);
                return stream;
            }
            catch (Exception ex)
            {
                Exceptions.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Every amount is formatted as currency with the module's LocalFormat culture.
        /// </summary>
        private string OutputTotalPrices()
        {
            var sb = new StringBuilder();
            // The three leading CRLFs keep this string level with the labels string, which also
            // starts with three blank lines.
            sb.AppendFormat("\r\n\r\n\r\n{0} \r\n", Booking.TotalCost.ToString("C", EventPlannerSettings.LocalFormat));

            //Add any surcharge
            if (Booking.BookingSurcharge > 0)
            {
                // Emitted under the same condition as the surcharge label, so the rows stay
                // aligned whether or not a surcharge exists.
                sb.AppendFormat("{0} \r\n", Booking.BookingSurcharge.ToString("C", EventPlannerSettings.LocalFormat));
            }

            // Tax, discount and grand total are always written, even when zero, to match the
            // labels that are always written.
            sb.AppendFormat("{0} \r\n", Booking.Tax.ToString("C", EventPlannerSettings.LocalFormat));

            sb.AppendFormat("{0} \r\n", Booking.DiscountAmount.ToString("C", EventPlannerSettings.LocalFormat));

            sb.AppendFormat("{0} \r\n", Booking.GrandTotal.ToString("C", EventPlannerSettings.LocalFormat));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the label column that pairs line by line with OutputTotalPrices. Adding or
        /// removing a line here needs the same change there.
        /// </summary>
        private string OutputTotalsLabels()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("\r\n\r\n\r\n{0} \r\n", Localization.GetString("OrderPdfTotal", SharedResourceFile));

            //Add any surcharge
            if (Booking.BookingSurcharge > 0)
            {
                sb.AppendFormat("{0} \r\n", Localization.GetString("OrderPdfBookingSurcharge", SharedResourceFile));
            }

            // Only the wording changes between tax and VAT mode; the value line from
            // OutputTotalPrices is the same Booking.Tax either way.
            if (EventPlannerSettings.TaxOrVatMode == VatTaxMode.tax)
                sb.AppendFormat("{0} \r\n", Localization.GetString("OrderPdfTax", SharedResourceFile));
            else
                sb.AppendFormat("{0} \r\n", Localization.GetString("OrderPdfVat", SharedResourceFile));

            sb.AppendFormat("{0} \r\n", Localization.GetString("OrderPdfDiscount", SharedResourceFile));

            sb.AppendFormat("{0} \r\n", Localization.GetString("OrderPdfTotal", SharedResourceFile));


            return sb.ToString();
        }

        /// <summary>
        /// The second line shows the booking's start and end dates, each formatted by the event's
        /// own FormatDate.
        /// </summary>
        private string OutputEventName()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0}\r\n", Booking.Event.EventName);
            sb.AppendFormat("{0} - {1}\r\n", Booking.Event.FormatDate(Booking.EventStartDate), Booking.Event.FormatDate(Booking.EventEndDate));

            var tzAbreviation = DateTimeHelper.DateTimeZoneAbbreviation(Booking.EventStartDate, Booking.Event);
            // The time zone line is written only when DateTimeZoneAbbreviation returns a non-empty
            // string.
            if (!string.IsNullOrEmpty(tzAbreviation))
                sb.AppendFormat("{0} {1}\r\n", Localization.GetString("lblTimezone.Text", SharedResourceFile), tzAbreviation);

            // The answers follow with no trailing line break because they are the last part of the
            // string.
            sb.AppendFormat("{0}", Booking.AnswersPlainText);

            return sb.ToString();
        }

        /// <summary>
        /// Returns one field per CRLF-terminated line, skipping empty optional fields, so the
        /// block's height varies with the address.
        /// </summary>
        private string FormatAddress()
        {
            var sb = new StringBuilder();

            // The title is written only when present, which avoids a leading space before the
            // first name.
            if (string.IsNullOrEmpty(Booking.BillingAddress.Title))
                sb.AppendFormat("{0} {1} \r\n", Booking.BillingAddress.FirstName, Booking.BillingAddress.Surname);
            else
                sb.AppendFormat("{0} {1} {2} \r\n", Booking.BillingAddress.Title, Booking.BillingAddress.FirstName, Booking.BillingAddress.Surname);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.CompanyName))
            {
                // A company name gets an extra blank line before it, which separates it from the
                // person's name.
                sb.AppendFormat("\r\n{0} \r\n", Booking.BillingAddress.CompanyName);
            }
            // Address1 is always written, even when it is empty after trimming.
            sb.AppendFormat("{0} \r\n", Booking.BillingAddress.Address1.Trim());

            // Address2 through Phone are trimmed only for the emptiness check, and the untrimmed
            // value is printed. Mobile and fax are not trimmed, so whitespace-only values still
            // print.
            if (!string.IsNullOrEmpty(Booking.BillingAddress.Address2.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.Address2);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.City.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.City);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.Region.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.Region);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.Country.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.Country);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.PostCode.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.PostCode);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.Phone.Trim()))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.Phone);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.MobileNumber))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.MobileNumber);

            if (!string.IsNullOrEmpty(Booking.BillingAddress.FaxNumber))
                sb.AppendFormat("{0} \r\n", Booking.BillingAddress.FaxNumber);

            return sb.ToString();
        }


        /// <summary>
        /// Returns the guest's details on one comma-separated line, followed by an optional second
        /// line of sign-up answers. It runs once for each 25-point row in the guest loop.
        /// </summary>
        private string FormatGuestAddress(BookingGuest guest)
        {
            var sb = new StringBuilder();

            if (string.IsNullOrEmpty(guest.Address.Title))
                sb.AppendFormat("{0} {1}", guest.Address.FirstName, guest.Address.Surname);
            else
                sb.AppendFormat("{0} {1} {2}", guest.Address.Title, guest.Address.FirstName, guest.Address.Surname);

            // Each optional field gets a ", " prefix only when it is non-empty after trimming. The
            // name part before it never adds a comma.
            if (!string.IsNullOrEmpty(guest.Address.CompanyName.Trim()))
                sb.AppendFormat(", {0}", guest.Address.CompanyName);

            if (!string.IsNullOrEmpty(guest.Address.Address1.Trim()))
                sb.AppendFormat(", {0}", guest.Address.Address1.Trim());

            if (!string.IsNullOrEmpty(guest.Address.Address2.Trim()))
                sb.AppendFormat(", {0}", guest.Address.Address2);

            if (!string.IsNullOrEmpty(guest.Address.City.Trim()))
                sb.AppendFormat(", {0}", guest.Address.City);

            if (!string.IsNullOrEmpty(guest.Address.Region.Trim()))
                sb.AppendFormat(", {0}", guest.Address.Region);

            if (!string.IsNullOrEmpty(guest.Address.Country.Trim()))
                sb.AppendFormat(", {0}", guest.Address.Country);

            if (!string.IsNullOrEmpty(guest.Address.PostCode.Trim()))
                sb.AppendFormat(", {0}", guest.Address.PostCode);

            if (!string.IsNullOrEmpty(guest.Address.Phone.Trim()))
                sb.AppendFormat(", {0}", guest.Address.Phone);

            if (!string.IsNullOrEmpty(guest.Address.MobileNumber))
                sb.AppendFormat(", {0}", guest.Address.MobileNumber);

            if (!string.IsNullOrEmpty(guest.Address.FaxNumber))
                sb.AppendFormat(", {0}", guest.Address.FaxNumber);

            // The email is always appended, so an empty address still leaves a trailing ", ".
            sb.AppendFormat(", {0}", guest.Address.EmailAddress);



            // Each answer is written as "text. ". For example, answers A and B become "A. B. ",
            // and the Remove below cuts the final space to give "A. B.".
            if (guest.SignUpAnswersList.Count() > 0)
            {
                sb.Append("\r\n");
                //There are answers to output
                foreach (var answer in guest.SignUpAnswersList)
                {
                    sb.AppendFormat("{0}. ", answer.PlainTextFormattedAnswers());
                }
                //remove trailing space
                sb = sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }


        #endregion
    }
}
