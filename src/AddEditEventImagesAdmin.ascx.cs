/*
 * Shows an event's image gallery to an editor, with an embedded uploader for adding images. On the
 * first request it checks edit rights, then points the upload iframe at the uploader page with the
 * event id, portal alias, portal id and tab-module id in the query string, and binds the event's
 * images to a repeater. As each image row binds, the handler fills a thumbnail control with the
 * large and thumbnail URLs, the caption and the image id, and appends a clearing div after every
 * fourth image so the gallery wraps into rows.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.Images;
using EventPlannerModule.WebControls;

namespace EventPlannerModule {

    public class AddEditEventImagesAdmin : EventControlBase
    {
        /// <summary>
        /// Images per gallery row; the bind handler resets its counter on reaching this value.
        /// </summary>
        const int HORIZROWCOUNT = 4;
        /// <summary>
        /// Position of the current image within its row; it is an instance field, so it starts at
        /// zero on each request and carries across item bindings within one DataBind.
        /// </summary>
        private int counter = 0;
        private int existingImages = 0;

        protected ColorboxIEPngStyleControl ieFixup;
        protected Label lblDefaultImage;
        protected Repeater lstImageGallery;
        protected IframeControl CVIFrameImageUpload;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalResourceFile = Globals.ResolveUrl("~/desktopmodules/EventPlannerModule/App_LocalResources/AddEditEventImagesAdmin.ascx.resx");

            // Register Javascript files
            JsLoader.AddJavascriptFile(Page, "jquery.colorbox-min.js");

            if (!IsPostBack)
            {
                // The permission check and the gallery load run only on the first request, not on
                // postbacks.
                if ( ! CanEditEvent())
                {
                   SendToEventListPage();                   
                }
                LoadPage();
            }
        }

        void LoadPage()
        {
            CVIFrameImageUpload.Source = Globals.ResolveUrl(String.Format("~/DesktopModules/EventPlannerModule/EventImageUploader.aspx?eventId={0}&alias={1}&portalId={2}&tabModuleId={3}",
                                                                                                        EventId.Value, PortalAlias.HTTPAlias, PortalId, TabModuleId));
            // The onload handler fires each time the iframe loads a page, so the host page's
            // iFrame_OnUploadComplete script runs after every upload inside it.
            CVIFrameImageUpload.Attributes.Add("onload", "javascript:iFrame_OnUploadComplete();");

            lstImageGallery.DataSource = Event.GetImages();
            lstImageGallery.DataBind();

        }

        protected void lstImageGallery_Databound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no image, so only data rows are filled; both
            // Item and AlternatingItem are needed because the repeater alternates them.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                EventImage di = (EventImage)e.Item.DataItem;

                // update layout to be 4 wide
                ThickboxItemControl productImage = (ThickboxItemControl)e.Item.FindControl("thickboxItem");

                productImage.ImageUrl = di.LargeImageUrl(TabModuleId, PortalId);
                productImage.ThumbnailUrl = di.ThumbnailImageUrl(TabModuleId, PortalId);
                productImage.ThumbnailAlt = productImage.Title = di.Caption;

                productImage.EditMode = IsEditable;
                productImage.ProductImageId = di.ImageId;

                counter++;

                // Example: the first three images raise the counter to 1, 2, 3; the fourth makes
                // it 4, gets the clearing div appended and resets it to 0, so images five to eight
                // start a new row.
                if (counter == HORIZROWCOUNT)
                {
                    counter = 0;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.Attributes.Add("style", "clear:both;");                    
                    e.Item.Controls.Add(div);
                }
            }
        }
    }
}
