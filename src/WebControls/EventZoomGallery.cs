/*
 * Renders a thumbnail image wrapped in a link. The link's href is the resolved MediumUrl, the
 * image's src is the resolved ThumbnailUrl, and ThumbnailAlt fills both the image's title and its
 * alt. The control writes no wrapper tag of its own, so the anchor is the only markup it adds to
 * the page. Every property is kept in ViewState and reads back as an empty string when it was
 * never set.
 */
using System.Text;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using DotNetNuke.Common;

namespace EventPlannerModule.WebControls
{
    /// <summary>
    /// This control is used to display a Zoom Image control. It enables to scale the image thumbnails to zoom thumbnails.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ProductZoomGallery runat=server></{0}:ProductZoomGallery>")]
    public class EventZoomGallery : System.Web.UI.WebControls.WebControl
    {
        /// <summary>
        /// Writing an empty string instead of the base wrapper element means nothing surrounds the
        /// anchor, so no wrapper element carries the control's id, class or style.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.Write("");
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.Write("");
        }

        protected override void RenderContents(HtmlTextWriter output)
        {

            var result = new StringBuilder();
            // MediumUrl goes through Globals.ResolveUrl, so app-relative "~" paths become site
            // paths, and is then attribute-encoded so quotes in the URL cannot end the href early.
            result.AppendFormat("<a href=\"{0}\">", HttpUtility.HtmlAttributeEncode(Globals.ResolveUrl(MediumUrl)));
            // Placeholder {1} is used twice, so the same encoded ThumbnailAlt text becomes both
            // the tooltip and the alt text.
            result.AppendFormat("<img style=\"border:none\" title=\"{1}\" src=\"{0}\" alt=\"{1}\" />", HttpUtility.HtmlAttributeEncode(Globals.ResolveUrl(ThumbnailUrl)), HttpUtility.HtmlAttributeEncode(ThumbnailAlt));
            result.Append("</a>");
            output.Write(result.ToString());
        }

        /// <summary>
        /// add here the medium image = thumbnail
        /// </summary>
        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(false)
        ]
        public string MediumUrl
        {
            get
            {
                // When the key was never set the cast yields null; returning an empty string keeps
                // ResolveUrl and the encoders in RenderContents from receiving null.
                var text = (string)ViewState["MediumUrl"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["MediumUrl"] = value; }
        }

        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(false)
        ]
        public string ThumbnailUrl
        {
            get
            {
                var text = (string)ViewState["ThumbnailUrl"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["ThumbnailUrl"] = value; }
        }

        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(false)
        ]
        public string ThumbnailAlt
        {
            get
            {
                var text = (string)ViewState["ThumbnailAlt"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["ThumbnailAlt"] = value; }
        }

        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(false)
        ]
        public string Title
        {
            get
            {
                var text = (string)ViewState["Title"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["Title"] = value; }
        }

        /// <summary>
        /// Create the control
        /// </summary>
        /// <returns></returns>
        public System.Web.UI.Control CreateControl()
        {
            // Returns this same instance, not a new control, so callers get the already configured
            // object.
            return this;
        }
    }
}
