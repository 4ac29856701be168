/*
 * Runs as a host scheduler task that mails queued event notifications for one tab module, and
 * registers that task once per portal. EnableDisableScheduler stores portalId, tabModuleId and
 * moduleId as string settings on the schedule item. DoWork reads tabModuleId back and loads that
 * module's settings and tab module. It then builds a simulated HTTP context and passes each queued
 * entry to NotificationEmail before removing it through SqlDataProvider.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Exceptions;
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

		/// <summary>
		/// Sends each reminder whose date has come from the queue that the "remind me" sign-up fills, then takes it
		/// off the queue.
		/// </summary>
		public override void DoWork()
		{
			try
			{
				int tabModuleId = -1;
				// TryParse writes 0 over the -1 when the setting is missing or not a number, so
				// that case goes on to the lookups with id 0.
				int.TryParse(this.ScheduleHistoryItem.GetSetting("tabModuleId"), out tabModuleId);
				EventSettings settings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
				var tabModule = new ModuleController().GetTabModule(tabModuleId);
				// With no settings or no tab module, nothing is sent and the queue is left as it
				// is, yet the run is still recorded as succeeded.
				if (settings == null || tabModule == null)
				{
					ScheduleHistoryItem.Succeeded = true;
					return;
				}

				// This must come before sending, because the link token reads
				// HttpContext.Current.Request.Url.
				SchedulerHttpContext.SetHttpContextWithSimulatedRequest();
				var emailer = new NotificationEmail();
				foreach (var notification in SqlDataProvider.GetAllUsersToSendNotificationTo())
				{
					// The portal and tab come from the tab module row, not from the stored
					// portalId setting.
					emailer.SendSchedulerNotificationEmail(tabModule.PortalID, notification.EventId, settings.AdminEmailAddress, notification.EmailAddress, tabModule.TabID);
					// The entry is deleted after every send attempt, whatever the send returned.
					// If a delete throws, entries already handled stay removed and the run is
					// marked failed.
					SqlDataProvider.DeleteUserFromNotificationQueue(notification.Id);
				}
				ScheduleHistoryItem.Succeeded = true;
			}
			catch (Exception exc)
			{
				ScheduleHistoryItem.Succeeded = false;
				ScheduleHistoryItem.AddLogNote("EXCEPTION: " + exc.ToString());
				Errored(ref exc);
				Exceptions.LogException(exc);
			}
		}

		/// <summary>
		/// Registers the task with the host's scheduler, every 5 minutes, once per portal, with the module's settings.
		/// </summary>
		public void EnableDisableScheduler(bool enabled, int portalId, int tabModuleId, int moduleId)
		{
			try
			{
				SchedulingProvider scheduler = SchedulingProvider.Instance();
				// A missing portalId setting yields null, which never equals the string, so such
				// items are skipped.
				ScheduleItem item = scheduler.GetSchedule().Cast<ScheduleItem>().FirstOrDefault(i => i.TypeFullName == this.GetType().FullName
					&& portalId.ToString().Equals(scheduler.GetScheduleItemSettings(i.ScheduleID)["portalId"]));
				if (item == null)
				{
					item = new ScheduleItem { FriendlyName = "Event Planner - Send Event Reminders", TypeFullName = this.GetType().FullName, RetryTimeLapse = 15,
						RetryTimeLapseMeasurement = "m", RetainHistoryNum = 5, AttachToEvent = "None", CatchUpEnabled = false, ObjectDependencies = "", Servers = "" };
					// AddSchedule returns the new id, which must be on the item before the update
					// and the settings writes below.
					item.ScheduleID = scheduler.AddSchedule(item);
				}
				// This runs for found and new items alike, so a new item gets its enabled flag and
				// 5-minute interval through UpdateSchedule.
				item.Enabled = enabled;
				item.TimeLapse = 5;
				item.TimeLapseMeasurement = "m";
				scheduler.UpdateSchedule(item);
				scheduler.AddScheduleItemSetting(item.ScheduleID, "portalId", portalId.ToString());
				scheduler.AddScheduleItemSetting(item.ScheduleID, "tabModuleId", tabModuleId.ToString());
				scheduler.AddScheduleItemSetting(item.ScheduleID, "moduleId", moduleId.ToString());
			}
			catch (Exception ex)
			{
				// Failures are only logged, and the caller gets no sign of whether registration
				// worked.
				Exceptions.LogException(ex);
			}
		}
	}
}
