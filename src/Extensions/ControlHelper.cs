/*
 * Renders a Web Forms control into a string instead of the response, through an HtmlTextWriter
 * over a StringWriter.
 */
using System.IO;
using System.Web.UI;

namespace EventPlannerModule.Extensions
{
    public static class ControlHelper
    {
        /// <summary>
        /// The HTML the control renders
        /// </summary>
        public static string RenderToHtmlString(this Control control)
        {
            using (var writer = new StringWriter())
            {
                using (var html = new HtmlTextWriter(writer))
                {
                    // Rendering writes into the StringWriter's buffer.
                    control.RenderControl(html);
                }
                return writer.ToString();
            }
        }
    }
}
