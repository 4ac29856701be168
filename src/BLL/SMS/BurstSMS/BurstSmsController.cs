/*
 * Posts one SMS to the transmitsms send endpoint with HTTP Basic authentication built from the API
 * key and secret, logging each step against the booking. The response body is logged as it arrives
 * and not inspected. Every exception, including the WebException that GetResponse raises on an
 * error status code, is logged and swallowed, so the caller never sees a failure.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Web;
using EventPlannerModule.Model;
using System.Web.Script.Serialization;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.SMS.BurstSMS
{
    public class BurstSmsController : ISendSms
    {
        public void SendSms(EventBooking booking, EventSettings settings, string smsMessage)
        {
            try {
                // This setting is process-wide, so it also sets the protocol for every other
                // ServicePointManager-based request in the application.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("attempt to send sms message with burst sms to: {0}", booking.BillingAddress.MobileNumber));
                // Both fields are URL-encoded, so the '+' in the number and any spaces or '&' in
                // the message survive the form body.
                string strPost = String.Format("message={0}&to={1}", HttpUtility.UrlEncode(smsMessage), HttpUtility.UrlEncode(booking.BillingAddress.MobileNumber));

                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId , String.Format("formatted message we are sending: {0}",strPost));
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["BurstSmsUrl"] ?? "https://api.transmitsms.com/send-sms.json");
                objRequest.ContentType = "application/x-www-form-urlencoded";
                objRequest.Method = "POST";

                // The Basic credentials are the Base64 of 'key:secret', with the bytes taken in
                // ISO-8859-1.
                string authorizationString = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(settings.BurstSmsApiKey + ":" + settings.BurstSmsSecretKey));
                objRequest.Headers.Add("Authorization", "Basic " + authorizationString);
                objRequest.KeepAlive = false;

                using (StreamWriter sw = new StreamWriter(objRequest.GetRequestStream()))
                {
                    sw.Write(strPost);
                    sw.Flush();
                    sw.Close();
                }

                using (HttpWebResponse resp = objRequest.GetResponse() as HttpWebResponse)
                {
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                    {
                        string json = reader.ReadToEnd();
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("json response: {0}",json));
                    }
                }
            }catch(Exception ex){
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, String.Format("exception thrown during sent SMS: {0}", ex.Message));
                return;
            }
        }
    }
}
