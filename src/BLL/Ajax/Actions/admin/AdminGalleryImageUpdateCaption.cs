/*
 * Replaces the caption of one event image for users who may manage or add events.
 */
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminGalleryImageUpdateCaption : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"].ToString())) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
                {
                    var image = EventPlannerModule.Model.Images.EventImage.GetImage(int.Parse(context.Request["imageId"].ToString()));
                    // caption must be present, since ToString is called on it; an empty string is
                    // stored as given.
                    image.Caption = context.Request["caption"].ToString();
                    image.Save();

                    // Only the authorized path sets non-JSON output; other calls leave IsJson
                    // unchanged.
                    IsJson = false;
                }


			return base.CreateOutput(context);
		}
		#endregion
	}
}
