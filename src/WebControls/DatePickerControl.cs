/*
 * Turns a TextBox into a jQuery UI date picker. SelectedDate converts between the text and a
 * nullable DateTime using the current .NET culture. DateFormat supplies the jQuery UI format,
 * either set directly or derived from the localization culture's short date pattern through
 * ConvertDateFormat. At pre-render each instance emits its own script block that attaches the
 * picker with that format and with any minimum or maximum date, and the datepicker stylesheet is
 * registered.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Services.Localization;
using DotNetNuke.Web.Client.ClientResourceManagement;
namespace EventPlannerModule.WebControls {
    [DefaultProperty("Text"), ToolboxData("<{0}:DatePickerControl runat=server></{0}:DatePickerControl>")]
    public class DatePickerControl : TextBox {
        private string scriptDatePicker;

        /// <summary>
        /// Empty text, and text that does not parse in the current culture, both give null. The
        /// setter writes the current culture's short date pattern, so text it writes parses back to
        /// the same day.
        /// </summary>
        public DateTime? SelectedDate {
            get {
                DateTime tryDate = DateTime.Parse("01/01/1900",CultureInfo.InstalledUICulture);
                if (Text == "") return null;
                else {
                    if (!DateTime.TryParse(Text, out tryDate)) return null;
                    return tryDate;
                }
            }
            set {
                if (!value.HasValue) Text = "";
                else {
                    // Uses CultureInfo.CurrentCulture, while DateFormat uses Localization's
                    // CurrentCulture. The two texts agree when those cultures are the same.
                    string format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    Text = value.Value.ToString(format);
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum allowable date.
        /// </summary>        
        [Description("Minumum allowable date"),
         Category("Date Selection"),
         DefaultValue(typeof(DateTime?), null)]
        public DateTime? MinDate {
            get {
                return this.minDate;
            }
            set {
                this.minDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum allowable date.
        /// </summary>
        [Description("Maximum allowable date. Leave blank to allow any date."),
         Category("Date Selection"),
         DefaultValue(typeof(DateTime?), null)]
        public DateTime? MaxDate {
            get {
                return this.maxDate;
            }
            set {
                this.maxDate = value;
            }
        }

        /// <summary>
        /// Gets or sets how the date will be displayed in the input box (defaults to "mm/dd/yy").
        /// </summary>
        [Description("Defines the date format for the date"),
         Category("Date Format"),
         DefaultValue(typeof(string), "mm/dd/yy")]
        public string DateFormat {
            // An explicit value takes precedence over the derived one. If creating the culture or
            // converting its pattern throws, the format falls back to "mm/dd/yy".
            get {
                if (dateformat == null) {
                    try {
                        CultureInfo culture = new CultureInfo(new Localization().CurrentCulture);
                        return DatePickerControl.ConvertDateFormat(culture.DateTimeFormat.ShortDatePattern);
                    }
                    catch {
                        return "mm/dd/yy";
                    }
                } else return dateformat;
            }
            set {
                dateformat = value;
            }
        }

        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            var cs = this.Page.ClientScript;
            var sb = new StringBuilder();
            //http://docs.jquery.com/UI/Datepicker/$.datepicker.setDefaults
            sb.AppendLine("<script type=\"text/javascript\">");
            sb.AppendLine("jQuery(document).ready( function() {");
            // The doubled braces produce a literal JavaScript object literal. DateFormat must
            // already be in jQuery UI notation, not .NET notation.
            sb.AppendLine(string.Format("jQuery(\"#{0}\").datepicker({{ dateFormat: '{1}' }});", this.ClientID, DateFormat));
            if (MinDate.HasValue) {
                // JavaScript Date months count from zero, hence Month - 1; for example, March (3)
                // becomes 2 and so falls on the right month. MaxDate below uses the same rule.
                sb.AppendLine(string.Format("jQuery(\"#{0}\").datepicker( \"option\", \"minDate\", new Date({1}, {2}, {3}));", this.ClientID, MinDate.Value.Year, MinDate.Value.Month - 1, MinDate.Value.Day));
            }
            if (MaxDate.HasValue) {
                sb.AppendLine(string.Format("jQuery(\"#{0}\").datepicker( \"option\", \"maxDate\", new Date({1}, {2}, {3}));", this.ClientID, MaxDate.Value.Year, MaxDate.Value.Month - 1, MaxDate.Value.Day));
            }
            // Hides jQuery UI's shared popup container once the page is ready.
            sb.Append("jQuery(\"#ui-datepicker-div\").hide();");

            sb.AppendLine("});");
            sb.AppendLine("</script>");
            // Keyed by ClientID with "_dp", so each date box gets its own block.
            cs.RegisterClientScriptBlock(this.GetType(), this.ClientID + "_dp", sb.ToString());

            ClientResourceManager.RegisterStyleSheet(Page, Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/flick/jquery-ui-1.8.5.datepicker.css"));

        }

        /// <summary>
        /// Maps a .NET date pattern to jQuery UI tokens: long and short day names become DD and D,
        /// month tokens shift one step, and years shrink by one letter. Only the first matching
        /// month form is changed. Example: "M/d/yyyy" has no "MM", so "M" becomes "m", then "yyyy"
        /// becomes "yy", giving "m/d/yy". In another example, "dd.MM.yyyy" becomes "dd.mm.yy".
        /// </summary>
        public static string ConvertDateFormat(string format) {
            string newformat = format;
            newformat = newformat.Replace("dddd", "DD");
            newformat = newformat.Replace("ddd", "D");
            if (newformat.Contains("MMMM")) {
                newformat = newformat.Replace("MMMM", "MM");
            } else if (newformat.Contains("MMM")) {
                newformat = newformat.Replace("MMM", "M");
            } else if (newformat.Contains("MM")) {
                newformat = newformat.Replace("MM", "mm");
            } else {
                newformat = newformat.Replace("M", "m");
            }
            // In jQuery UI "yy" is the four-digit year and "y" the two-digit year. The check for
            // "yyyy" therefore stops it from being shortened twice.
            newformat = newformat.Contains("yyyy") ? newformat.Replace("yyyy", "yy") : newformat.Replace("yy", "y");
            return newformat;
        }

        private string ScriptPath(string scriptName) {
            var filePath = string.Format("~/DesktopModules/EventPlannerModule/Template/js/{0}", scriptName);
            return Globals.ResolveUrl(filePath);
        }

        /// <summary>
        /// Backing fields for MinDate and MaxDate; null means no limit is emitted.
        /// </summary>
        private DateTime? maxDate;
        private DateTime? minDate;
        /// <summary>
        /// Stays null until DateFormat is set, and that null is what triggers the culture-derived
        /// format.
        /// </summary>
        private string dateformat = null;
    }
}
