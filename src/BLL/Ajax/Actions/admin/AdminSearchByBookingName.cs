using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Data;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.Model.SignUpToEvent;


namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    
    public class AdminSearchByBookingName:AjaxAction
    {
        /// <summary>
        /// Implementation of the search by booking ajax query. Returns a list of people who have logged a booking
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override string CreateOutput(HttpContext context)
        {
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                IsJson = true;

                var list = new List<UserDto>();

                //make sp call
                var sp = new SiteSqlServerDB().usp_search_by_booking_name();
                sp.Command.AddParameter("@moduleId", int.Parse(context.Request["moduleId"]), DbType.Int32);

                //do a linq query with no DB query becuase stored procedures
                //don't work well with linq
                var addresses = sp.ExecuteReader().ToList<UserAddress>();
                foreach (var item in addresses)
                {
                    var fullName = string.Format("{0} {1}", item.FirstName, item.Surname);
                    if (fullName.ToLower().StartsWith(context.Request["username"].ToLower()))
                    {
                        if (list.Where(x => x.Username.ToLower() == fullName.ToLower()).Count() <= 0)
                            list.Add(new UserDto
                            {                                
                                Username = fullName,
                            });
                    }
                }


                list = list.OrderBy(x => x.Username).ToList();


                return SerializeToJSON(list);
            }
            else
                return base.CreateOutput(context);
        }
    }
}
