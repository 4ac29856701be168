/*
 * Registers an email address for a reminder before one showing of an event. CreateOutput reads the
 * address, event id, reminder interval and the chosen start and end days. It has Valid check the
 * address and load the event, then uses WorkOutTimeInterval to turn the interval code into an
 * alert time. The reminder is stored only when that time lies at or before the start and is still
 * in the future. Every outcome is reported as a localized plain-text message rather than JSON.
 */
using System;
using System.Text;
using System.Web;
using System.Globalization;
using System.Text.RegularExpressions;
using DotNetNuke.Common;
using DotNetNuke.Services.Localization;
using DotNetNuke.Security.Permissions;
using DotNetNuke.UI.Skins;
using DotNetNuke.UI.Skins.Controls;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Mail;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Allows user to sign up to an event.
    /// </summary>
    public class SignUpForEvent : AjaxAction
    {
        public override string CreateOutput(HttpContext context)
        {
            string emailAddress = string.Empty;
            int eventId = -1;
            int dateInterval = -1;

            if (context.Request["email"] != null) emailAddress = context.Request["email"].ToString();
            if (context.Request["eventId"] != null) int.TryParse(context.Request["eventId"].ToString(), out eventId);
            if (context.Request["dateInterval"] != null) int.TryParse(context.Request["dateInterval"].ToString(), out dateInterval);

            DateTime selectedDate = DateTime.Now;
            CultureInfo cultureInfo = new CultureInfo(this.Language);

            // TryParse writes DateTime.MinValue when a present start value cannot be parsed, so
            // the DateTime.Now default survives only when start is absent. The end date below goes
            // through a separate variable and keeps its default on failure.
            if (context.Request["start"] != null) DateTime.TryParse(context.Request["start"].ToString(), cultureInfo, DateTimeStyles.AssumeLocal, out selectedDate);

            DateTime finishDate = DateTime.Now;
            DateTime parsedFinishDate;
            if (context.Request["end"] != null && DateTime.TryParse(context.Request["end"].ToString(), cultureInfo, DateTimeStyles.AssumeLocal, out parsedFinishDate)) finishDate = parsedFinishDate;

            //Check to see if the users email is valid
            Event eventToSignUpTo = Valid(emailAddress, eventId);
            if (eventToSignUpTo != null)
            {
                // The start joins the chosen day with the event's stored time of day. Example: for
                // an event starting at 18:30, the chosen day gives 18:30 on that day, and interval
                // 3 then sets the alert at 17:30.
                DateTime eventStart = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day, eventToSignUpTo.EventStartDate.Hour, eventToSignUpTo.EventStartDate.Minute, eventToSignUpTo.EventStartDate.Second);
                DateTime notificationAlertDate = WorkOutTimeInterval(dateInterval, eventStart);

                // Only an unknown interval code can put the alert after the start, because the
                // default case returns fifty years ahead; such a request gets the event-finished
                // message.
                if (notificationAlertDate > eventStart)
                {
                    Message = Localization.GetString("lblEventFinished", this.SharedResourceLocation, this.Language);
                    IsJson = false;
                    return base.CreateOutput(context);
                }

                // An alert time that has already passed is refused rather than stored.
                if (DateTime.Now > notificationAlertDate)
                {
                    Message = Localization.GetString("lblNotificationDatePassed", this.SharedResourceLocation, this.Language);
                    IsJson = false;
                    return base.CreateOutput(context);
                }

                // The stored end likewise joins the chosen end day with the event's end time of
                // day.
                EventController.AddUserToEventNotification(emailAddress, eventId, notificationAlertDate, eventStart, new DateTime(finishDate.Year, finishDate.Month, finishDate.Day, eventToSignUpTo.EventEndDate.Hour, eventToSignUpTo.EventEndDate.Minute, eventToSignUpTo.EventEndDate.Second));
                Message = Localization.GetString("lblSignedUpForReminder", this.SharedResourceLocation, this.Language);
            }
            else
            {
                // This message is also used when the event id matches no event, since Valid
                // returns null for either failure.
                Message = Localization.GetString("lblInvalidEmailAddress", this.SharedResourceLocation, this.Language);
            }

            IsJson = false;

            return base.CreateOutput(context);
        }

        /// <summary>
        /// Maps codes 0 to 10 to lead times from five minutes to fourteen days before the start.
        /// Any other code, including -1 when the parameter is missing or not numeric, yields fifty
        /// years from now.
        /// </summary>
        private DateTime WorkOutTimeInterval(int dateInterval, DateTime eventStartDate)
        {
            switch (dateInterval)
            {
                case 0:
                    return eventStartDate.AddMinutes(-5);
                case 1:
                    return eventStartDate.AddMinutes(-10);
                case 2:
                    return eventStartDate.AddMinutes(-30);
                case 3:
                    return eventStartDate.AddHours(-1);
                case 4:
                    return eventStartDate.AddHours(-2);
                case 5:
                    return eventStartDate.AddHours(-5);
                case 6:
                    return eventStartDate.AddDays(-1);
                case 7:
                    return eventStartDate.AddDays(-2);
                case 8:
                    return eventStartDate.AddDays(-3);
                case 9:
                    return eventStartDate.AddDays(-7);
                case 10:
                    return eventStartDate.AddDays(-14);
                default:
                    return DateTime.Now.AddYears(50);
            }
        }

        private Event Valid(string emailAddress, int eventId)
        {
            // The address must match as a whole string: word characters, one @, then a domain with
            // at least one dot. The event is loaded whether or not the address matches.
            Regex regexExpression = new Regex(@"\A\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*\z");
            Event eventDetail = EventController.GetEventByEventId(eventId, true);
            if (regexExpression.IsMatch(emailAddress) && eventDetail != null)
                return eventDetail;

            return null;
        }
    }
}
