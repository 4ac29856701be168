/*
 * A TextBox that a jQuery timepicker plugin attaches to on the client. OnPreRender requires
 * PortalId to have been assigned and throws otherwise. It then includes the plugin script once per
 * page, registers the stylesheet, and emits a ready handler that configures the picker for this
 * box's ClientID. SelectedTime converts between the box's Text and a nullable DateTime, using a
 * 12-hour or 24-hour format chosen by ShowAs12Hours.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Web.Client.ClientResourceManagement;

namespace EventPlannerModule.WebControls
{
    [DefaultProperty("Text"), ToolboxData("<{0}:TimePickerControl runat=server></{0}:TimePickerControl>")]
    public class TimePickerControl : System.Web.UI.WebControls.TextBox
    {
        private const string TIME_PICKER_SRC = "jquery.timePicker.min.js";

        private string scriptTimePicker;

        /// <summary>
        /// Time selected time
        /// </summary>
        public DateTime? SelectedTime
        {
            get
            {
                // The initial value is discarded, because TryParse always overwrites result. An
                // empty box returns null before any parsing happens.
                var result = DateTime.Parse("01/01/1900", CultureInfo.CurrentCulture);
                if (Text == "")
                    return null;
                // Text that does not parse returns null instead of throwing. Time-only text such
                // as "14:30" parses to the current date at that time.
                if (!DateTime.TryParse(Text, out result))
                    return null;
                return result;
            }

            set
            {
                if (!value.HasValue)
                    Text = "";
                else
                {
                    // The format must match what the picker shows. In en-US, 14:30 becomes "02:30
                    // PM" in 12-hour mode and "14:30" otherwise.
                    var format = ShowAs12Hours ? "hh:mm tt" : "HH:mm";
                    Text = value.Value.ToString(format);
                }
            }
        }

        /// <summary>
        /// Url to the time picker script
        /// </summary>
        [Description("Url to the time picker script"), Category("Context"), DefaultValue(TIME_PICKER_SRC)]
        public string ScriptTimePicker
        {
            // A null or empty value falls back to the default script file name. The value is a
            // file name inside the module's Js folder, not a full URL.
            get { return string.IsNullOrEmpty(scriptTimePicker) ? TIME_PICKER_SRC : scriptTimePicker; }
            set { scriptTimePicker = value; }
        }

        private int portalId;
        /// <summary>
        /// PortalId of the current site
        /// </summary>
        [Description("PortalId of the current site"), Category("Context")]
        public int PortalId
        {
            get
            {
                return portalId;
            }
            set
            {
                // Any assignment sets the flag, including 0, and that is all the OnPreRender check
                // looks for.
                hasSetPortalId = true;
                portalId = value;
            }
        }

        /// <summary>
        /// Step in minutes between the time options
        /// </summary>
        [Description("Step in minutes between the time options"), Category("Time Selection"), DefaultValue(15)]
        public int Step { get; set; }

        /// <summary>
        /// Start time
        /// </summary>
        [Description("Start time"), Category("Time Selection"), DefaultValue("")]
        public string StartTime { get; set; }

        /// <summary>
        /// End time
        /// </summary>
        [Description("End time"), Category("Time Selection"), DefaultValue("")]
        public string EndTime { get; set; }

        /// <summary>
        /// Show As 12 Hours
        /// </summary>
        [Description("Show As 12 Hours"), Category("Time Selection"), DefaultValue(false)]
        public bool ShowAs12Hours { get; set; }

        private string ScriptPath(string scriptName)
        {
            // The default name resolves to
            // ~/DesktopModules/EventPlannerModule/Template/Js/jquery.timePicker.min.js under the
            // application root.
            var file = string.Format("~/DesktopModules/EventPlannerModule/Template/Js/{0}", scriptName);
            return Globals.ResolveUrl(file);
        }

        private bool hasSetPortalId = false;
        protected override void OnPreRender(EventArgs e)
        {
            // Fails rendering if PortalId was never assigned, even though PortalId is not read
            // anywhere else in this class.
            if (!hasSetPortalId)
                throw new ApplicationException("PortalId property needs to set the for CvTimePickerControl");
            var script = this.Page.ClientScript;
            // The include is keyed by the script name, so several pickers on one page share a
            // single script tag.
            if (!script.IsClientScriptIncludeRegistered(ScriptTimePicker))
            {
                script.RegisterClientScriptInclude(ScriptTimePicker, ScriptPath(ScriptTimePicker));
            }
            
            ClientResourceManager.RegisterStyleSheet(this.Page, Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/Template/jquery.timepicker.min.css"));

            var stringbld = new StringBuilder();
            stringbld.AppendLine("<script type=\"text/javascript\">");
            stringbld.AppendLine("jQuery(document).ready( function() {");
            // The auto-property starts at 0 because DefaultValue(15) does not set it, so 0 is
            // replaced with a 15-minute interval.
            stringbld.AppendLine(string.Format("jQuery(\"#{0}\").timepicker({{ dynamic: false, interval: {1}", this.ClientID, Step == 0 ? 15 : Step));
            if (!string.IsNullOrEmpty(StartTime))
            {
                // StartTime is inserted between single quotes exactly as given; EndTime below is
                // handled the same way.
                stringbld.AppendFormat(", minTime: '{0}'", StartTime);
            }
            if (!string.IsNullOrEmpty(EndTime))
            {
                stringbld.AppendFormat(", maxTime: '{0}'", EndTime);
            }
            if (ShowAs12Hours)
            {
                stringbld.Append(", show24Hours: false");
            }
            // This closes the options object and the timepicker call; the next line closes the
            // ready function.
            stringbld.Append("});");
            stringbld.AppendLine("});");
            stringbld.AppendLine("</script>");
            // The key includes ClientID, so each picker registers its own block once.
            script.RegisterClientScriptBlock(GetType(), ClientID + "_tp", stringbld.ToString());
            base.OnPreRender(e);
        }
    }
}
