/*
 * Returns an iCalendar file for one event. Query values give the event id plus start and end dates
 * split into parts, and EventBooking builds the calendar text from them. Any failure other than
 * the abort caused by Response.End clears the response and answers 400.
 */
using System;
using System.Text;

using System.Web;
using EventPlannerModule.Model.SignUpToEvent;
namespace EventPlannerModule
{
    public class DownloadEventIcal : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            EventBooking booking = new EventBooking();
            try
            {
                booking.EventId = int.Parse(context.Request["eventId"]);
                // Each date is built from separate year, month, day, hour and minute values, with
                // seconds fixed at 0. A missing or invalid part, such as month 13, throws and ends
                // in the 400 branch.
                booking.EventEndDate = new DateTime(int.Parse(context.Request["endYear"]), int.Parse(context.Request["endMonth"]), int.Parse(context.Request["endDay"]), int.Parse(context.Request["endHour"]), int.Parse(context.Request["endMinute"]), 0);
                booking.EventStartDate = new DateTime(int.Parse(context.Request["startYear"]), int.Parse(context.Request["startMonth"]), int.Parse(context.Request["startDay"]), int.Parse(context.Request["startHour"]), int.Parse(context.Request["startMinute"]), 0);

                context.Response.Clear();
                context.Response.ContentType = "text/calendar";
                context.Response.ContentEncoding = System.Text.Encoding.Default;
                context.Response.AddHeader("Content-Disposition", string.Format("filename={0}.ics", booking.Event.EventName));


                string result = booking.CreateIcalFileString();
                // The length is taken from the bytes in the response encoding, so Content-Length
                // matches what Write sends.
                byte[] outstream = context.Response.ContentEncoding.GetBytes(result);
                context.Response.AddHeader("Content-Length", outstream.Length.ToString());
                context.Response.Write(result);
                context.Response.Flush();
                context.Response.End();
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End works by raising ThreadAbortException. Rethrowing it stops the
                // general catch from turning a completed download into a 400.
                throw;
            }
            catch
            {
                context.Response.Clear();
                context.Response.ClearHeaders();
                context.Response.StatusCode = 400;
            }
        }
        
        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
