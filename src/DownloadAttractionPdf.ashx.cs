/*
 * Streams an attraction as a PDF attachment. The attraction is looked up by the attractionId query
 * value and rendered by AttractionToPdf, and the bytes are written with PDF headers. When the PDF
 * stream is null, nothing is written.
 */
using System.Linq;

using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
namespace EventPlannerModule
{
    public class DownloadAttractionPdf : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            var attraction = EventPlannerModule.Data.Attraction.SingleOrDefault(x => x.AttractionId == int.Parse(context.Request["attractionId"]));
            var pdfMemoryStream = new EventPlannerModule.BLL.PdfCreator.AttractionToPdf().CreateAttractionPdf(attraction);
            if (pdfMemoryStream != null)
            {
                context.Response.Clear();
                context.Response.ContentType = "application/pdf";
                context.Response.AddHeader("content-length", pdfMemoryStream.Length.ToString());
                context.Response.AddHeader("Content-Disposition",
                                           string.Format("attachment;filename={0}.pdf", attraction.AttractionName.SafeUrl()));
                context.Response.BinaryWrite(pdfMemoryStream.ToArray());
                context.Response.Flush();
                pdfMemoryStream.Close();
                // Response.End stops the request right after the PDF has been flushed.
                context.Response.End();
            }
        
        }
        
        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
