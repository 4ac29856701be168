/*
 * Returns an event as a PDF attachment. The event is loaded by id and its start and end are
 * replaced with dates from the query, so the PDF shows the requested dates. Failures other than
 * the Response.End abort clear the response and answer 500.
 */
using System;
using System.Linq;

using System.Web;
using EventPlannerModule.BLL;
namespace EventPlannerModule
{
    public class DownloadEventPdf : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            try
            {
                var evnt = EventController.GetEventByEventId(int.Parse(context.Request["eventId"]), true);
                evnt.EventEndDate = new DateTime(int.Parse(context.Request["endYear"]), int.Parse(context.Request["endMonth"]), int.Parse(context.Request["endDay"]), int.Parse(context.Request["endHour"]), int.Parse(context.Request["endMinute"]), 0);
                // Both dates are rebuilt from separate query parts with seconds at 0. Missing or
                // out-of-range parts throw and lead to the 500 branch.
                evnt.EventStartDate = new DateTime(int.Parse(context.Request["startYear"]), int.Parse(context.Request["startMonth"]), int.Parse(context.Request["startDay"]), int.Parse(context.Request["startHour"]), int.Parse(context.Request["startMinute"]), 0);
                var pdfMemoryStream = new EventPlannerModule.BLL.PdfCreator.EventToPdf().CreateEventPdf(evnt);
                if (pdfMemoryStream != null)
                {
                    context.Response.Clear();
                    context.Response.ContentType = "application/pdf";
                    context.Response.AddHeader("content-length", pdfMemoryStream.Length.ToString());
                    context.Response.AddHeader("Content-Disposition",
                                               string.Format("attachment;filename={0}.pdf", evnt.SeoUrl));
                    context.Response.BinaryWrite(pdfMemoryStream.ToArray());
                    context.Response.Flush();
                    pdfMemoryStream.Close();
                    context.Response.End();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // The abort raised by Response.End is rethrown, so a completed download is not
                // replaced by a 500 response.
                throw;
            }
            catch
            {
                context.Response.Clear();
                context.Response.StatusCode = 500;
            }
        }

        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
