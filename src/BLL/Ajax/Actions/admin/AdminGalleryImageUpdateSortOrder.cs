/*
 * Rewrites the display order of an event's images from a pipe-separated list of image ids, for
 * users who may manage or add events.
 */
using System;
using System.Linq;
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model.Images;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminGalleryImageUpdateSortOrder : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"].ToString())) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
                {
                    var eventId = Convert.ToInt32(context.Request["eventId"]);
                    var displayOrder = 0;
                    // The last character of sortOrder is cut off as a trailing separator. 12|7|9|
                    // becomes 12|7|9 and then the ids 12, 7 and 9. Each piece must be numeric, or
                    // Convert.ToInt32 throws.
                    var sortOrder = context.Request["sortOrder"].Substring(0, context.Request["sortOrder"].Length - 1);
                    var imageIds = Array.ConvertAll(sortOrder.Split('|'), (n => Convert.ToInt32(n)));
                    var images = EventImage.GetEventImages(eventId);
                    // The display order counts only images found for this event, so unknown ids
                    // leave no gaps. If 7 is not found, 12 gets 0 and 9 gets 1.
                    for (var j = 0; j < imageIds.Length; j++)
                    {
                        var imageId = imageIds[j];
                        var image = images.SingleOrDefault(x => x.ImageId == imageId);
                        if (image != null)
                        {
                            image.DisplayOrder = displayOrder++;
                            image.Save();
                        }
                    }
                }
            // Set on every path before the base class builds the response.
            IsJson = false;
			return base.CreateOutput(context);
		}
		#endregion
	}
}
