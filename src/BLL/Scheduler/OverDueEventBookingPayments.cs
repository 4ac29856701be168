using System;
using System.Collections;
using System.Reflection;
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
using DotNetNuke.Services.Exceptions;

namespace EventPlannerModule.BLL.Scheduler
{
	/// <summary>
	/// A scheduled class which is automatically set running by the DNN Scheduler.
    /// This one sends reminder emails for overdue event booking payments.
	/// </summary>
	public class OverDueEventBookingPayments : SchedulerClient
	{
        public OverDueEventBookingPayments(ScheduleHistoryItem objScheduleHistoryItem)
		{
			this.ScheduleHistoryItem = objScheduleHistoryItem;
		}

		public override void DoWork()
		{
			try
			{
				int tabModuleId = -1;
				int.TryParse(this.ScheduleHistoryItem.GetSetting("tabModuleId"), out tabModuleId);
				int portalId = -1;
				int.TryParse(this.ScheduleHistoryItem.GetSetting("portalId"), out portalId);
				int moduleId = -1;
                int.TryParse(this.ScheduleHistoryItem.GetSetting("moduleId"), out moduleId);
 
                //get settings for module tabmodule combo
                EventSettings settings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
                if (settings == null || settings.AutoRemindOverDuePayments == false)
                {
                    //user doesnt have feature enabled, so dont send email
                    ScheduleHistoryItem.Succeeded = true;
                    return;
                }

				// make the portal settings for this module instance available: the email and SMS templates need them
				SchedulerHttpContext.SetHttpContextWithSimulatedRequest();

                EventReminderEmail.SendOverDuePaymentsEmails(settings, moduleId, portalId);

				ScheduleHistoryItem.Succeeded = true; //REQUIRED
			}
			catch (Exception exc) //REQUIRED
			{
				ScheduleHistoryItem.Succeeded = false; //REQUIRED

				//optional logging of increment
				ScheduleHistoryItem.AddLogNote("EXCEPTION: " + exc.ToString());

				//notification that we have errored
				Errored(ref exc); //REQUIRED

				//log the exception
				Exceptions.LogException(exc);//OPTIONAL
			}
		}


        public void EnableDisableScheduler(bool enabled, int portalId, int tabModuleId, int moduleId)
        {
            try
            {
                
                SchedulingProvider scheduler = SchedulingProvider.Instance();

                bool foundSchedule = false;
                foreach (ScheduleItem item in scheduler.GetSchedule())
                {
                    if (item.TypeFullName == this.GetType().FullName) // Get the type of the scheduler that we want to modify
                    {
                        Hashtable settings =scheduler.GetScheduleItemSettings(item.ScheduleID);

                        if (settings["portalId"].ToString() == portalId.ToString())//this is the one we want to update
                        {
                            foundSchedule = true;
                            item.Enabled = enabled;
                            item.TimeLapse = 5;
                            item.TimeLapseMeasurement = "m";
                            scheduler.UpdateSchedule(item);

                            scheduler.AddScheduleItemSetting(item.ScheduleID, "portalId", portalId.ToString());
                            scheduler.AddScheduleItemSetting(item.ScheduleID, "tabModuleId", tabModuleId.ToString());
                            scheduler.AddScheduleItemSetting(item.ScheduleID, "moduleId", moduleId.ToString());
                        }

                    }
                }

                if (!foundSchedule)
                {
                    ScheduleItem solvProfileItem = new ScheduleItem();

                    //FriendlyName is a new property in version 5.3.0, so use reflection to add to both new and old versions
                    System.Type objType = solvProfileItem.GetType();
                    System.Reflection.PropertyInfo propertyInfoNewVersion = objType.GetProperty("FriendlyName",
                                                      (BindingFlags.Instance | BindingFlags.Public));
                    if (propertyInfoNewVersion != null)
                    {                        
                        propertyInfoNewVersion.SetValue(solvProfileItem, "Event Planner - Auto Reminder Overdue Payments", null);
                    }

                    solvProfileItem.TypeFullName = this.GetType().FullName;

                    solvProfileItem.TimeLapse = 5;
                    solvProfileItem.TimeLapseMeasurement = "m";
                    solvProfileItem.RetryTimeLapse = 15;//retry after 15 minutes if a task fails
                    solvProfileItem.RetryTimeLapseMeasurement = "m";
                    solvProfileItem.RetainHistoryNum = 5;

                    solvProfileItem.AttachToEvent = "None"; //need to do this setting if you want to use scheduler to run scheduler items
                    //at certain times etc - none = run asap. Read only property in DNN 4.5.3
                    solvProfileItem.CatchUpEnabled = false;
                    solvProfileItem.Enabled = enabled;
                    solvProfileItem.ObjectDependencies = "";
                    solvProfileItem.Servers = ""; //empty string is run on all servers, but not visible in DNN4.5.3?
                    int Id = scheduler.AddSchedule(solvProfileItem);
                    scheduler.AddScheduleItemSetting(Id, "portalId", portalId.ToString());
                    scheduler.AddScheduleItemSetting(Id, "tabModuleId", tabModuleId.ToString());
                    scheduler.AddScheduleItemSetting(Id, "moduleId", moduleId.ToString());
                }
            }
            catch (Exception ex)
            {
                Exceptions.LogException(ex);
            }
        }
	}
}
