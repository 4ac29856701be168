using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.SMS
{
    /// <summary>
    /// Interface for sending an sms text message
    /// </summary>
    interface ISendSms
    {
        /// <summary>
        /// Send sms to booking for settings.
        /// </summary>
        /// <param name="booking">booking to send to</param>
        /// <param name="settings">settings to send sms.</param>
        /// <param name="smsMessage">text of the sms message.</param>
        void SendSms(EventBooking booking, EventSettings settings, string smsMessage);
    }
}
