/*
 * Writes a style block that gives the eight colorbox border cells under the .cboxIE class PNG
 * backgrounds, using the legacy Internet Explorer AlphaImageLoader filter. Each image URL is
 * resolved from the application root, so the rules work in any virtual directory.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using DotNetNuke.Web.Client.ClientResourceManagement;
using DotNetNuke.Common;

namespace EventPlannerModule.WebControls
{
    /// <summary>
    /// The styles are written inside the control's own outer tag, so placing the control anywhere
    /// on the page adds the rules.
    /// </summary>
    [ToolboxData("<{0}:ColorboxIEPngStyleControl runat=server></{0}:ColorboxIEPngStyleControl>")]
    public class ColorboxIEPngStyleControl : WebControl
    {
        /// <summary>
        /// Only the first rule sets enabled=true; the other seven give just the image source and
        /// the scale sizing.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.Write("<style type=\"text/css\">");
            // The braces are doubled because Write with a format argument treats single braces as
            // placeholders. Only {0}, the resolved image URL, is replaced.
            output.Write(".cboxIE #cboxTopLeft{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(enabled=true,src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderTopLeft.png"));
            output.Write(".cboxIE #cboxTopCenter{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderTopCenter.png"));
            output.Write(".cboxIE #cboxTopRight{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderTopRight.png"));
            output.Write(".cboxIE #cboxBottomLeft{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderBottomLeft.png"));
            output.Write(".cboxIE #cboxBottomCenter{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderBottomCenter.png"));
            output.Write(".cboxIE #cboxBottomRight{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderBottomRight.png"));
            output.Write(".cboxIE #cboxMiddleLeft{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderMiddleLeft.png"));
            output.Write(".cboxIE #cboxMiddleRight{{background:transparent; filter: progid:DXImageTransform.Microsoft.AlphaImageLoader(src={0}, sizingMethod='scale');}}", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorbox/internet_explorer/borderMiddleRight.png"));
            output.Write("</style>");
        }
    }

}
