/*
 * Looks up one portal user by the userId chosen in a type-ahead and returns its id and username as
 * JSON, but only to callers holding the manage-bookings role.
 */
using System.Linq;
using System.Web;
using DotNetNuke.Entities.Users;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    public class AdminSelectUserFromTypeAhead:AjaxAction
    {
        /// <summary>
        /// Returns the user selected from the type ahead as json.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override string CreateOutput(HttpContext context)
        {
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                IsJson = true;
                
                var user = UserController.GetUserById(
                    int.Parse(context.Request["portalId"]), int.Parse(context.Request["userId"]));

                // An unknown user id, like a missing role, falls through to the base output.
                if (user != null)
                    return SerializeToJSON(new UserDto
                    {
                        UserId = user.UserID,
                        Username = user.Username
                    });
            }
            
            return base.CreateOutput(context);
        }
    }
}
