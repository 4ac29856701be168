/*
 * Deletes one event image by id for users who may manage or add events; the response comes from
 * the base output either way.
 */
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminDeleteImage : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageEventsRole(int.Parse(context.Request["portalId"].ToString())) ||
                HasAddEventsOnlyRole(int.Parse(context.Request["portalId"].ToString())))
                {
                    // imageId must parse and name an existing image, since DeleteImage is called
                    // on the result directly.
                    var image = EventPlannerModule.Model.Images.EventImage.GetImage(int.Parse(context.Request["imageId"]));
                    image.DeleteImage();
                }
			return base.CreateOutput(context);
		}
		#endregion
	}
}
