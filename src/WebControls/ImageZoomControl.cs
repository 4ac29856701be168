/*
 * Renders one img element with the fixed class naDevMainImage. Its src is the resolved
 * MediumImageUrl, and ThumbnailAlt supplies both its title and its alt. The control writes no
 * wrapper tag, so the img is all it adds to the page. Properties are kept in ViewState and read
 * back as empty strings when unset. OnPreRender does nothing beyond calling the base
 * implementation.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using DotNetNuke.Common;

namespace EventPlannerModule.WebControls
{
    /// <summary>
    /// This control is used to display a Zoom Image control. It enables to scale the image thumbnails to zoom thumbnails.
    /// </summary>
    [DefaultProperty("Title"), ToolboxData("<{0}:ProductZoomImage runat=server></{0}:ProductZoomImage>")]
    public class ImageZoomControl : System.Web.UI.WebControls.WebControl
    {

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        /// <summary>
        /// Writing empty strings here drops the base wrapper element, so the img is not nested
        /// inside another tag.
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
           // The URL is resolved from "~" form and then attribute-encoded. ThumbnailAlt fills both
           // placeholders {1} and {2}, so the title and the alt text are always the same.
           result.AppendFormat("<img class=\"naDevMainImage\" src=\"{0}\" title=\"{1}\" alt=\"{2}\">", HttpUtility.HtmlAttributeEncode(Globals.ResolveUrl(MediumImageUrl)), HttpUtility.HtmlAttributeEncode(ThumbnailAlt), HttpUtility.HtmlAttributeEncode(ThumbnailAlt));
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
        public string ThumbnailUrl
        {
            get
            {
                // A null from an unset ViewState key becomes an empty string, so callers never
                // receive null.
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
        public string MediumImageUrl
        {
            get
            {
                var text = (string)ViewState["MediumImageUrl"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["MediumImageUrl"] = value; }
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
            // Returns this same instance, already configured, rather than building a new control.
            return this;
        }
    }
}
