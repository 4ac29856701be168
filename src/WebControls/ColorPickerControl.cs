/*
 * Turns a TextBox into a colour picker on the client. The plugin script is included only once per
 * page, and each control instance then adds its own script block that attaches the ColorPicker
 * plugin to its input. Choosing a colour writes "#" plus the hex value into the box, and opening
 * the picker or typing in the box moves the picker to the box's current value. The picker
 * stylesheet is registered through the client resource manager.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Web.Client.ClientResourceManagement;

namespace EventPlannerModule.WebControls
{
    [DefaultProperty("Text"), ToolboxData("<{0}:ColorPickerControl runat=server></{0}:ColorPickerControl>")]
    public class ColorPickerControl : TextBox
    {
        /// <summary>
        /// Default script file name, resolved under the module's Template/js folder by ScriptPath.
        /// </summary>
        private const string JQUERY_UI_DATEPICKER = "colorpicker.js";
        private string scriptDatePicker;


        [Description("Url to the date picker script"),
        Category("Context"),
        DefaultValue(JQUERY_UI_DATEPICKER)]
        public string ScriptDatePicker
        {
            get
            {
                // A null or empty value falls back to the default file, so clearing the property
                // restores the built-in script.
                if (String.IsNullOrEmpty(scriptDatePicker))
                    return JQUERY_UI_DATEPICKER;
                else
                    return scriptDatePicker;
            }
            set { scriptDatePicker = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            var cs = Page.ClientScript;
            // The fixed key makes several pickers on one page share one script include.
            if (!cs.IsClientScriptIncludeRegistered("jquery.ui.colorpicker"))
            {
                cs.RegisterClientScriptInclude("jquery.ui.colorpicker", ScriptPath(ScriptDatePicker));
            }

            var sb = new StringBuilder();
            sb.AppendLine("<script type=\"text/javascript\">");
            sb.AppendLine("jQuery(document).ready( function() {");
            sb.AppendLine("jQuery('#" + this.ClientID + "').ColorPicker({");
            sb.AppendLine("onChange: function (hsb, hex, rgb) {");
            // Adds the "#" prefix because the plugin reports the hex value without it.
            sb.AppendLine("jQuery('#" + this.ClientID + "').val('#' + hex);");
            sb.AppendLine("},");
            sb.AppendLine("onBeforeShow: function () {");
            sb.AppendLine("jQuery(this).ColorPickerSetColor(this.value);");
            sb.AppendLine("}");
            sb.AppendLine("})");

            // Typing in the box moves the picker to the text entered, so the two stay in step both
            // ways.
            sb.AppendLine(".bind('keyup', function(){");
            sb.AppendLine("jQuery(this).ColorPickerSetColor(this.value);");
            sb.AppendLine("});");
            sb.AppendLine("});");
            
            sb.AppendLine("</script>");
            // Keyed by ClientID so that each instance registers its own block and a repeated call
            // for the same control adds nothing.
            cs.RegisterClientScriptBlock(this.GetType(), this.ClientID + "_dp", sb.ToString());

          
            ClientResourceManager.RegisterStyleSheet(Page, Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/images/colorPicker/colorPicker.css"));

        }

        private string ScriptPath(string scriptName)
        {
            var filePath = string.Format("~/DesktopModules/EventPlannerModule/Template/js/{0}", scriptName);
            return Globals.ResolveUrl(filePath);
        }

    }

 


}
