/*
 * Sets or clears the attended flag on one attendee address for users with the manage-bookings
 * role. It then clears the module cache so the change shows.
 */
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.Ajax.Actions.admin
{
    public class AdminAttendeeAttendedEvent : AjaxAction
    {
        #region Public Methods

        public override string CreateOutput(HttpContext context)
        {
            // portalId, addressId, attended and moduleId must be present and parseable, because
            // int.Parse and bool.Parse throw otherwise.
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                var addressId = int.Parse(context.Request["addressId"]);
                var attended = bool.Parse(context.Request["attended"]);
                var address = SqlDataProvider.GetUserAddress(addressId);
                // An unknown address id changes nothing and skips the cache clear.
                if (address != null)
                {
                    address.AttendedEvent = attended;
                    address.Save();
                    EventController.ClearModuleCache(TabModuleId, int.Parse(context.Request["moduleId"]), PortalId); 
                }
            }
            return base.CreateOutput(context); ;
        }

        #endregion
    }
}
