using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;
using EventPlannerModule.Data;
using DotNetNuke.Services.Exceptions;
using EventPlannerModule.WebControls;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Mail;
using DotNetNuke.Entities.Host;
using DotNetNuke.Entities.Portals;
using System.Globalization;

namespace EventPlannerModule
{
    public class ApproveAttraction : EventControlBase
    {
        protected Label lblSuccess;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        private void BounceUser()
        {
            var navigation = new NavigationWrapper()
            {
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                Mid = Null.NullInteger,
                PageId = "Calendar",
                TabId = TabId
            };
            Response.Redirect(navigation.GetNavigationUrl(), true);
        }
    }
}
