using System.IO;
using System.Linq;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;


namespace EventPlannerModule.BLL.PdfCreator
{
    /// <summary>
    /// Interface to create a pdf from an event
    /// </summary>
    public interface IEventToPdf
    {
        /// <summary>
        /// Create a pdf document from an event object
        /// </summary>
        /// <param name="eventObject"></param>
        /// <returns></returns>
        MemoryStream CreateEventPdf(Event eventObject);
    }

    /// <summary>
    /// Interface to create a pdf from an attraction
    /// </summary>
    public interface IAttractionToPdf
    {
        /// <summary>
        /// Create a pdf document from an attraction object
        /// </summary>
        /// <param name="attraction"></param>
        /// <returns></returns>
        MemoryStream CreateAttractionPdf(Attraction attraction);
    }

    /// <summary>
    /// Interface to create a pdf from a booking
    /// </summary>
    public interface IBookingToPdf
    {
        /// <summary>
        /// Create a pdf document from an event booking object
        /// </summary>
        /// <param name="booking"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        MemoryStream CreateBookingPdf(EventBooking booking, EventSettings settings);
    }

    /// <summary>
    /// Interface to create a booking certificate pdf from a booking
    /// </summary>
    public interface IBookingCertificate {

        /// <summary>
        /// Create a booking certificate for booking with settings
        /// </summary>
        /// <param name="booking">booking to create certificate for</param>
        /// <param name="settings">custom settings to create certificate</param>
        /// <returns>certificate pdf for booking</returns>
        MemoryStream CreateBookingCertificate(BookingGuest booking, EventSettings settings);
    }
}
