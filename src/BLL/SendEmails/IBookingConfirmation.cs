using DotNetNuke.Entities.Users;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;


namespace EventPlannerModule.BLL.SendEmails
{
    /// <summary>
    /// Interface to handle booking confirmations and invoicing
    /// </summary>
    public interface IBookingConfirmation
    {
        /// <summary>
        /// Booking system does NOT use a deposit so a normal
        /// invoice is sent
        /// </summary>
        /// <param name="booking"></param>
        /// <param name="settings"></param>
        /// <param name="emailAdmin"></param>
        /// <returns></returns>
        bool SendEmailPaymentRecieved(EventBooking booking, EventSettings settings, bool emailAdmin);
    }
}
