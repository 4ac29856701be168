/*
 * Renders an iframe element whose attributes are copied from the control's Attributes collection.
 * Source reads and writes the "src" entry of that collection.
 */
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using DotNetNuke.Common;

namespace EventPlannerModule.WebControls
{
    /// <summary>
    /// This web control will load in an iframe.  Very handy for testing an outside URL in realtime
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:EVPIframeControl runat=server></{0}:EVPIframeControl>")]
    public class IframeControl : System.Web.UI.WebControls.WebControl
    {
        public string Source
        {
            get
            {
                return Attributes["src"];
            }
            set
            {
                // Checks whether a "src" key already exists; if it does, the indexer replaces its
                // value, otherwise Add creates it.
                bool add = Attributes.Keys.Cast<object>().Where(n => n.ToString() == "src").Count() == 1;
                if (add)
                    Attributes["src"] = value;
                else
                    Attributes.Add("src", value);
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            output.Write("<iframe ");

            foreach(var key in Attributes.Keys)
            {
                // Passing true HTML-encodes each attribute value as it is written.
                output.WriteAttribute(key.ToString(), Attributes[key.ToString()], true);
            }
            output.Write(">");
            // The iframe is closed with a separate end tag and has no content between the tags.
            output.Write("</iframe>");
        }
    }
}
