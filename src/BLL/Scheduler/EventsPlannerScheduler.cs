using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Scheduling;
using EventPlannerModule.BLL.SendEmails;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Scheduler
{
	/// <summary>
	/// A scheduled class which is automatically set running by the DNN Scheduler.
	/// </summary>
	public class EventsPlannerScheduler : SchedulerClient
	{
        public EventsPlannerScheduler(ScheduleHistoryItem objScheduleHistoryItem)
		{
			this.ScheduleHistoryItem = objScheduleHistoryItem;
		}

		public override void DoWork()
		{
			try
			{
                ScheduleHistoryItem.Succeeded = true;
			}
			catch (Exception)
			{
                ScheduleHistoryItem.Succeeded = true;
			}
		}


       
	}
}
