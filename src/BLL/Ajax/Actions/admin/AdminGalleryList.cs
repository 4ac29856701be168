/*
 * Renders the admin gallery of an event as HTML for users who may manage or add events.
 * CreateGalleryControl builds a div holding one edit-mode thickbox item per event image, with a
 * clearing div after every fourth item. RenderControl turns that tree into the markup sent as the
 * non-JSON Message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.WebControls;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminGalleryList : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"].ToString())) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
                {
                    var eventObject = EventController.GetEventByEventId(int.Parse(context.Request["eventId"].ToString()), false);
                    var tabModuleId = int.Parse(context.Request["tabModuleId"].ToString());
                    IsJson = false;
                    Message = RenderControl(CreateGalleryControl(eventObject, tabModuleId));
                }
			return base.CreateOutput(context);
		}

        protected Control CreateGalleryControl(Event eventObject, int tabModuleId)
        {
            var countRows = 0;

            var panel = new HtmlGenericControl("div");
            // A missing event yields an empty div rather than an error.
            if (eventObject != null)
            {
                foreach (var galleryItem in eventObject.GetImages())
                {
                    var thickboxItem = new ThickboxItemControl();
                    // The current tick count is appended as a query string, so each render
                    // requests a distinct URL instead of a cached image.
                    thickboxItem.ImageUrl = galleryItem.LargeImageUrl(tabModuleId, eventObject.ThePortalId) + "?" + DateTime.Now.Ticks;
                    thickboxItem.ThumbnailUrl = galleryItem.ThumbnailImageUrl(tabModuleId, eventObject.ThePortalId) + "?" + DateTime.Now.Ticks;
                    // The caption serves as both the alt text and the title.
                    thickboxItem.ThumbnailAlt = thickboxItem.Title = galleryItem.Caption;
                    thickboxItem.EditMode = true;
                    thickboxItem.ProductImageId = galleryItem.ImageId;

                    panel.Controls.Add(thickboxItem);
                    
                    countRows++;
                    // The counter resets after four items. Seven images give four items, a
                    // clearing div, then three items with no trailing clear.
                    if (countRows == 4)
                    {
                        countRows = 0;
                        var clearingDiv = new HtmlGenericControl("div");
                        clearingDiv.Attributes.Add("style", "clear:both;");
                        panel.Controls.Add(clearingDiv);
                    }
                }                
            }
            
            return panel;
        }
		#endregion
	}
}
