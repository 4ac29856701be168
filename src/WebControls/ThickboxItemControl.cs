/*
 * Renders one gallery tile. An outer div gets an admin or normal class and an optional pixel
 * height. Inside it, a link to the full image wraps the thumbnail; the link's rel carries
 * ImageGroup and its rev carries ProductImageId in edit mode. In edit mode the tile also gets a
 * caption, a hidden caption editor with save and cancel buttons, a hidden input holding the image
 * file name, and move and delete links, all marked by CSS classes. Outside edit mode the caption
 * can be shown inline instead. Every property is stored in ViewState with a default applied when
 * unset.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Services.FileSystem;

namespace EventPlannerModule.WebControls
{    
    [DefaultProperty("CssClass"), ToolboxData("<{0}:ThickboxItemControl runat=server></{0}:ThickboxItemControl>")]
    public class ThickboxItemControl : System.Web.UI.WebControls.WebControl
    {
        /// <summary>
        /// Default css value
        /// </summary>
        private const string DEFAULT_CSS = "cvImageThumbnail";

        /// <summary>
        /// Default group value
        /// </summary>
        private const string DEFAULT_GROUP = "colorbox";

        /// <summary>
        /// Default edit mode status
        /// </summary>
        private const bool DEFAULT_EDITMODE = false;

        /// <summary>
        /// Enable/disable inline caption display
        /// </summary>
        private const bool DEFAULT_DISPLAY_CAPTION_INLINE = false;

        /// <summary>
        /// Enable/disable modal caption display
        /// </summary>
        private const bool DEFAULT_DISPLAY_CAPTION_MODAL = true;

        /// <summary>
        /// Set to true to diplay caption inline (not in the lightbox's window)
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue("false"),
        Localizable(true)
        ]
        public bool DisplayCaptionInline
        {
            get
            {
                // Starts false, so a missing key returns false. bool.TryParse also sets false if
                // the stored text does not parse.
                var displayCaption = false;

                var obj = ViewState["DisplayCaptionInline"];

                if (obj != null)
                    bool.TryParse(obj.ToString(), out displayCaption);

                return displayCaption;
            }

            set { ViewState["DisplayCaptionInline"] = value; }
        }

        /// <summary>
        /// Set to true to diplay caption in the lightbox's window
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue("false"),
        Localizable(true)
        ]
        public bool DisplayCaptionModal
        {
            get
            {
                // The default is true only when the key is missing. A stored value that fails to
                // parse is turned into false by TryParse, not kept as true.
                var displayCaption = true;

                var obj = ViewState["DisplayCaptionModal"];

                if (obj != null)
                    bool.TryParse(obj.ToString(), out displayCaption);

                return displayCaption;
            }

            set { ViewState["DisplayCaptionModal"] = value; }
        }

        /// <summary>
        /// Switch edit mode
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue("false"),
        Localizable(true)
        ]
        public bool EditMode
        {
            get
            {
                var mode = false;

                var obj = ViewState["EditMode"];

                if (obj != null)
                    bool.TryParse(obj.ToString(), out mode);

                return mode;
            }

            set { ViewState["EditMode"] = value; }
        }

        /// <summary>
        /// Thumbnail image url
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string ThumbnailUrl
        {
            get
            {
                var text = (string)ViewState["ThumbnailUrl"];
                return text == null ? string.Empty : text;
            }


            set
            {
                // A protocol-relative URL gets a "~" prefix, so "//cdn/img.png" is stored as
                // "~//cdn/img.png". That stored form is what RenderContents later passes to
                // Globals.ResolveUrl.
                if(!string.IsNullOrEmpty(value) && value.StartsWith("//"))
                    value = "~" + value;
                ViewState["ThumbnailUrl"] = value;
            }
        }

        /// <summary>
        /// Thumbnail alt (For SEO)
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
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

        /// <summary>
        /// Image url
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string ImageUrl
        {
            get
            {
                var text = (string)ViewState["ImageUrl"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["ImageUrl"] = value; }
        }

        /// <summary>
        /// File title
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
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
        /// Image group (only for the same group can slider)
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string ImageGroup
        {
            get
            {
                var text = (string)ViewState["ImageGroup"];
                // Only a missing key falls back to "colorbox". An empty string that was set
                // explicitly is returned unchanged.
                return text == null ? DEFAULT_GROUP : text;
            }

            set { ViewState["ImageGroup"] = value; }
        }

        /// <summary>
        /// The thumbnail css class
        /// </summary>
        public override string CssClass
        {
            get
            {
                // A null or empty class falls back to "cvImageThumbnail". This value goes on the
                // thumbnail img, not on the outer div.
                return string.IsNullOrEmpty(base.CssClass) ? DEFAULT_CSS : base.CssClass;
            }
            set
            {
                base.CssClass = value;
            }
        }

        /// <summary>
        /// Specified the div/thumbnail height
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public int DivHeight
        {
            get
            {
                var result = ViewState["DivHeight"];
                // The stored value is parsed back from its text. An unset key gives 0, which
                // RenderContents treats as "no height style".
                return result == null ? 0 : int.Parse(result.ToString());
            }

            set { ViewState["DivHeight"] = value; }
        }

        /// <summary>
        /// File id
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public int FileId
        {
            get
            {
                var result = ViewState["FileId"];
                // An unset key gives 0; the value is parsed from the stored text.
                return result == null ? 0 : int.Parse(result.ToString());
            }

            set { ViewState["FileId"] = value; }
        }

        /// <summary>
        /// Product Image Id
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public int ProductImageId
        {
            get
            {
                var result = ViewState["ProductImageId"];
                // An unset key gives 0. RenderContents only writes this id into the link in edit
                // mode.
                return result == null ? 0 : int.Parse(result.ToString());
            }

            set { ViewState["ProductImageId"] = value; }
        }

        /// <summary>
        /// Create the control
        /// </summary>
        /// <returns></returns>
        public System.Web.UI.Control CreateControl()
        {
            return this;
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            // A height of 0 means no inline style at all, so the tile sizes itself from CSS.
            if (DivHeight != 0)
            {
                // Placeholders are reversed here: {1} is the class and {0} is the height.
                // DivHeight 120 outside edit mode gives <div class="cvgalleryimage"
                // style="height:120px;">.
                output.Write("<div class=\"{1}\" style=\"height:{0}px;\">", DivHeight, EditMode ? "cvgalleryimageadmin" : "cvgalleryimage");
            }
            else
            {
                output.Write("<div class=\"{0}\">", EditMode ? "cvgalleryimageadmin" : "cvgalleryimage");
            }
            output.Write("<div class=\"cvgalleryimageitem\">");
                // Placeholder order: {0} is the link href (ImageUrl), {1} is the title (empty
                // unless DisplayCaptionModal), {2} is the img class, {3} is rel (ImageGroup), {4}
                // is the thumbnail src, {5} is the alt, and {6} is rev, which holds ProductImageId
                // in edit mode and -1 otherwise.
                output.Write("<a href=\"{0}\" title=\"{1}\" rel=\"{3}\" rev=\"{6}\"><img src=\"{4}\" alt=\"{5}\" class=\"{2}\"/></a>", HttpUtility.HtmlAttributeEncode(Globals.ResolveUrl(ImageUrl)), DisplayCaptionModal ? HttpUtility.HtmlAttributeEncode(Title) : string.Empty, HttpUtility.HtmlAttributeEncode(CssClass), HttpUtility.HtmlAttributeEncode(ImageGroup), HttpUtility.HtmlAttributeEncode(Globals.ResolveUrl(ThumbnailUrl)), HttpUtility.HtmlAttributeEncode(ThumbnailAlt), EditMode ? ProductImageId : -1);
            output.Write("</div>");
            if (EditMode)
            {
                // An empty title shows the literal text "None" with the extra class cvnocaption,
                // so the caption area stays visible and clickable for editing.
                if (string.IsNullOrEmpty(Title))
                {
                    output.Write("<div class=\"cvImageTitleCaption cvnocaption\">{0}</div>", "None");
                }
                else
                {
                    output.Write("<div class=\"cvImageTitleCaption\">{0}</div>", HttpUtility.HtmlEncode(Title));
                }
                // The editor starts hidden with display:none, and its text box is prefilled with
                // the current title.
                output.Write("<div class=\"cvtitleCaptionEdit\" style=\"display:none;\"><input type=\"text\" value=\"{0}\"/><br/>", HttpUtility.HtmlAttributeEncode(Title));
                // Path.GetFileName keeps only the last path segment, so "~/images/photo.jpg" gives
                // "photo.jpg".
                output.Write("<input type=\"hidden\" class=\"titleCaptionFileName\" value=\"{0}\"/>", HttpUtility.HtmlAttributeEncode(Path.GetFileName(ImageUrl)));
                output.Write("<input class=\"cvtitleCaptionSave\" type=\"button\" value=\"save\"/><input class=\"cvtitleCaptionCancel\" type=\"button\" value=\"cancel\"/></div>");
                // The icon paths are fixed locations inside the module's images folder, resolved
                // against the application root.
                output.Write("<div><a href=\"#\" class=\"cvMoveImgUp\"><img src=\"{0}\" alt=\"Move left\"/></a>", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/left.gif"));
                output.Write("<a href=\"#\" class=\"cvMoveImgDown\"><img src=\"{0}\" alt=\"Move right\"/></a>", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/right.gif"));
                output.Write("<a href=\"#\" class=\"cvImageDelete\"><img src=\"{0}\" alt=\"Delete Image\"/></a></div>", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/action_delete.gif"));
            }
            else if (DisplayCaptionInline)
            {
                // The inline caption appears only outside edit mode. HtmlEncode is used because
                // the title is element text here, not an attribute.
                output.Write("<div>{0}</div>", HttpUtility.HtmlEncode(Title));
            }
            // Closes the outer tile div opened at the start of the method.
            output.Write("</div>");
        }
    }
}
