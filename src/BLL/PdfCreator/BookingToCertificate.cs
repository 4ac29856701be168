/*
 * Builds a one-page landscape completion certificate for one booking guest, unless a custom
 * IBookingCertificate type is configured. The constructor stores the guest and the event settings,
 * and CreateCertificatePDF reads both. An optional icon is drawn from the settings, either
 * centered or beside header text, and its height pushes every centered line down. Those centered
 * lines are a title, the guest's name, a completion message, the event name and the dates, with
 * the footer text placed at the bottom. Any failure is logged and null is returned in place of a
 * stream.
 */
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using DotNetNuke.Common;
using DotNetNuke.ComponentModel;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.FileSystem;
using DotNetNuke.Services.Localization;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System.Drawing;
using System.IO;
using System;
using System.Text;
using System.Runtime.Remoting;

namespace EventPlannerModule.BLL.PdfCreator
{
    public class BookingToCertificate
    {
        /// <summary>
        /// Keeps the guest and settings for CreateCertificatePDF and OutputEventDate.
        /// </summary>
        public BookingToCertificate(BookingGuest booking, EventSettings settings)
        {
            Booking = booking;
            Settings = settings;
        }

        /// <summary>
        /// Fonts are built fresh on each read: 10pt for the header and footer text, 36pt bold for
        /// the title, and 20pt bold or italic for the body lines.
        /// </summary>
        private XFont NormalFont
        {
            get { return new XFont("Times New Roman", 10, XFontStyleEx.Regular); }
        }

        private string SharedResourceFile
        {
            get { return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
        }

        private XFont HeaderFont
        {
            get { return new XFont("Times New Roman", 36, XFontStyleEx.Bold); }
        }

        private XFont LargeNormalFont
        {
            get { return new XFont("Times New Roman", 20, XFontStyleEx.Bold); }
        }

        private XFont LargeNormalFontItalic
        {
            get { return new XFont("Times New Roman", 20, XFontStyleEx.Italic); }
        }

        private BookingGuest Booking { get; set; }

        private EventSettings Settings { get; set; }

        public MemoryStream CreateCertificatePDF()
        {
            try
            {
                // The comma-separated setting names the type and then the assembly; the created
                // object must implement IBookingCertificate.
                var customControl = CustomSettings.CustomControlExists(SettingName.CustomBookingCertificate);
                if (!string.IsNullOrEmpty(customControl))
                {
                    var parts = customControl.Split(',');
                    ObjectHandle handle = Activator.CreateInstance(parts[1], parts[0]);
                    var customCert = handle.Unwrap() as IBookingCertificate;
                    return customCert.CreateBookingCertificate(Booking, Settings);
                }

                // iconHeight stays 0 unless an icon is drawn or header text forces a default; each
                // centered line's top is offset by it.
                var iconHeight = 0;
                var portalController = new PortalController();
                // Uses the portal of the current request, which supplies the author and the home
                // directory where icon files are found.
                var ps = new PortalSettings(PortalSettings.Current.PortalId);

                var doc = new PdfDocument();
                doc.Info.Title = string.Format("Booking ID: {0}", Booking.bookingId);
                doc.Info.Author = ps.PortalName;
                var page = doc.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Landscape;
                var gfx = XGraphics.FromPdfPage(page);
                var tf = new XTextFormatter(gfx);

                var rect = new XRect(40, 10, 250, 232);
                gfx.DrawRectangle(XBrushes.White, rect);

                // The header text's left edge is 20 plus the icon width; a 120-wide icon puts the
                // text at x = 140.
                var imageLeft = 20;
                if (!string.IsNullOrEmpty(Settings.CertificatePdfIconId))
                {
                    try
                    {
                        IFileInfo fileInfo = null;
                        string filePath = "";
                        // A value with '=' and a numeric part after it is treated as a file id and
                        // resolved through FileManager; any other value is a path relative to the
                        // portal home directory.
                        string[] iconId = Settings.CertificatePdfIconId.Split('=');
                        var fileId = -1;
                        if (iconId.Length > 1 && int.TryParse(iconId[1], out fileId))
                        {
                            fileInfo = FileManager.Instance.GetFile(fileId);
                            filePath = string.Format(@"{0}{1}{2}", ps.HomeDirectoryMapPath, fileInfo.Folder, fileInfo.FileName);
                        }
                        else filePath = string.Format(@"{0}{1}", ps.HomeDirectoryMapPath, Settings.CertificatePdfIconId);

                        // A missing file skips the icon, and the empty catch below swallows any
                        // icon error, so the certificate is still built without it.
                        if (File.Exists(filePath))
                        {
                            gfx.DrawRectangle(XBrushes.White, rect);
                            tf.Alignment = XParagraphAlignment.Left;
                            using (var img = XImage.FromFile(filePath))
                            using (System.Drawing.Image image = System.Drawing.Image.FromFile(filePath))
                            {
                                // The icon's pixel height is reused as a point offset for the text
                                // below.
                                iconHeight = image.Height;
                                imageLeft += image.Width;

                                if (string.IsNullOrEmpty(Settings.CertificatePdfHeaderText))
                                {
                                    // Without header text the icon is centered horizontally; on an
                                    // 842-wide page a 200-wide icon is drawn at 421 - 100 = 321.
                                    double pageCenter = (double)page.Width / 2;
                                    double imageCenter = image.Width / 2;
                                    double currentcenter = pageCenter - imageCenter;
                                    gfx.DrawImage(img, int.Parse(currentcenter.ToString()), 10);
                                }
                                else
                                {
                                    gfx.DrawImage(img, 40, 10);
                                }
                            }
                        }

                    }
                    catch { }
                }

                if (!string.IsNullOrEmpty(Settings.CertificatePdfHeaderText))
                {
                    // Header text with no icon still reserves 80 points, which matches the height
                    // of the header box.
                    if (iconHeight == 0) iconHeight = 80;
                    rect = new XRect(imageLeft, 10, 580, 80);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString(Settings.CertificatePdfHeaderText, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                }

                // The centered lines start 35 points below the icon and are spaced 50 to 60 points
                // apart.
                tf.Alignment = XParagraphAlignment.Center;
                rect = new XRect(40, 35 + iconHeight, 735, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("CertificateHeader", SharedResourceFile), HeaderFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 95 + iconHeight, 725, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                // The localized sub-header format receives the first name as {0} and the surname
                // as {1}.
                tf.DrawString(string.Format(Localization.GetString("CertificateSubHeader", SharedResourceFile), Booking.Address.FirstName, Booking.Address.Surname), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 155 + iconHeight, 725, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("CertificateCompletedInfo", SharedResourceFile), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 205 + iconHeight, 725, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Booking.Booking.Event.EventName, LargeNormalFontItalic, XBrushes.Black, rect, XStringFormats.TopLeft);

                rect = new XRect(40, 265 + iconHeight, 725, 232);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(OutputEventDate(), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                tf.Alignment = XParagraphAlignment.Left;
                // The footer is anchored 70 points above the page bottom, so it does not depend on
                // iconHeight.
                rect = new XRect(40, page.Height - 70, 725, 65);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Settings.CertificatePdfFooterText, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                var ms = new MemoryStream();
                doc.Save(ms, false);

                return ms;
            }
            catch (Exception exc)
            {
                // Callers get null rather than an exception and must check for it.
                Exceptions.LogException(exc);
                return null;
            }
        }

        private string OutputEventDate()
        {
            // The localized format receives the formatted start date as {0} and the end date as
            // {1}, both formatted by the event's own FormatDate.
            var sb = new StringBuilder();

            sb.AppendFormat(Localization.GetString("CertificateDateCompleted", SharedResourceFile), Booking.Booking.Event.FormatDate(Booking.Booking.EventStartDate), Booking.Booking.Event.FormatDate(Booking.Booking.EventEndDate));

            return sb.ToString();
        }
    }
}
