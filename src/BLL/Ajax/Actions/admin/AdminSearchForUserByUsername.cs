using System.Collections.Generic;
using System.Linq;
using System.Web;
using DotNetNuke.Entities.Users;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    
    /// <summary>
    /// Usernames cannot have % signs in them. This is unlikely a user of DNN
    /// would put a person name in as a username. This ajax search relies on a % 
    /// (which is a wild card) to find the user.
    /// </summary>
    public class AdminSearchForUserByUsername:AjaxAction
    {
        /// <summary>
        /// Returns the users whose username starts with the searched text as json.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override string CreateOutput(HttpContext context)
        {
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                IsJson = true;

                int totalRecords = -1;
                var list = new List<UserDto>();

                foreach (UserInfo user in UserController.GetUsersByUserName(
                    int.Parse(context.Request["portalId"]), context.Request["username"] + "%",0, 100, ref totalRecords))
                {
                    list.Add(new UserDto
                    {
                        UserId = user.UserID,
                        Username = user.Username
                    });
                }
                list = list.OrderBy(x => x.Username).ToList();


                return SerializeToJSON(list);
            }
            else
                return base.CreateOutput(context);
        }
    }

    public class UserDto
    {
        public int UserId { get; set; }
        public string Username { get; set; }
    }
}
