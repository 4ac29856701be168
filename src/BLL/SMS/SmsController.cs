/*
 * Sends a booking's SMS only when both gateway keys are set and the billing mobile number is in
 * international form, handing the message to the gateway controller; otherwise it does nothing, or
 * logs the rejected number.
 */
using System;
using EventPlannerModule.Model;
using System.Text.RegularExpressions;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.SMS
{
    public class SmsController
    {

        public static void SendSms(EventBooking booking, EventSettings settings, string smsMessage)
        {
            ISendSms smsController = null;

            smsMessage = smsMessage.Replace("\r\n", "");
            if (!String.IsNullOrEmpty(settings.BurstSmsSecretKey) && !String.IsNullOrEmpty(settings.BurstSmsApiKey)) {

                // Requires '+', then a first digit from 1 to 9, then 1 to 14 more digits:
                // '+61412345678' passes and '0412345678' fails.
                Regex mobileRegEx = new Regex(@"^\+[1-9]{1}[0-9]{1,14}$");


                if (!mobileRegEx.IsMatch(booking.BillingAddress.MobileNumber)) {
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("tried to send sms however invalid mobile number: {0}", booking.BillingAddress.MobileNumber));
                    return;
                }

                smsController = new BurstSMS.BurstSmsController();

                smsController.SendSms(booking, settings, smsMessage);

            }
        }
    }
}
