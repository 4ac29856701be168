/*
 * Emails every admin address for a booking's event when that booking goes onto the waiting list.
 * SendEmail loads the parsed wait-list template, then renders it once per recipient, with
 * ProcessToken filling in the event name and the start and end dates. Any failure, including a
 * missing template file, makes it return false instead of throwing.
 */
using DotNetNuke.Services.Localization;
using DotNetNuke.Services.Mail;
using DotNetNuke.Common;
using EventPlannerModule;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using System;
using System.Web;

namespace EventPlannerModule.BLL.SendEmails
{
	public class AdminNewEventAddedToWaitList
	{
		public bool SendEmail(EventBooking booking,EventSettings settings)
		{
			try{
				string res = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
				string subject = string.Format(Localization.GetString("lblNewItemToWaitList",res),booking.Event.EventName);
				TemplateInfo templateInfo = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"),"AdminNewItemAddedToWaitList.htm",true);
				if(templateInfo != null){
					var emailAddresses = settings.AdminEmailAddresses(booking.Event);
					foreach(string adminEmailAddress in emailAddresses){
						// Each address gets its own message, sent from the single configured admin
						// address, and the template is rendered again for each one.
						Mail.SendMail(settings.AdminEmailAddress,adminEmailAddress,"",subject,TemplateController.ParseTemplate<EventBooking>(templateInfo,null,ProcessToken,booking).RenderToHtmlString(),"","html","","","","");
					}
					return true;
				}else{
					return false;
				}
			}catch{
				return false;
			}
		}
		private string ProcessToken(string tokenName,object data)
		{
			EventBooking booking = data as EventBooking;
			switch(tokenName.ToUpper()){
				case "EVENTNAME":
					return booking.Event.EventName;
				case "EVENTSTARTDATE":
					return booking.Event.FormatDate(booking.EventStartDate);
				case "EVENTENDDATE":
					return booking.Event.FormatDate(booking.EventEndDate);
				default:
					// Unknown names come back unchanged, so the plain text between tokens passes
					// straight into the e-mail.
					return tokenName;
			}
		}
	}
}
