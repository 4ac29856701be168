/*
 * Lets an administrator view and edit the template files under the module's Template folder.
 * ddlFileType picks a subfolder, LookupFiles lists that subfolder's files in ddlTemplates and
 * loads one of them, and CurrentSelectedFile maps both selections to the physical path used for
 * reading and saving.
 */
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Model;
using System;
using System.IO;
using System.Web;

namespace EventPlannerModule
{
    public partial class TemplatesAdmin : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LookupFiles();
            }
        }

        private void LookupFiles()
        {
            string directory = string.Format("~/desktopmodules/EventPlannerModule/Template/{0}", ddlFileType.SelectedItem.Value);

            ddlTemplates.Items.Clear();

            var result = TemplateController.GetTemplates(HttpContext.Current.Server.MapPath(directory), "*.*");
            foreach (TemplateInfo info in result)
            {
                ddlTemplates.Items.Add(info.Name);
            }
            // When nothing is selected, the DropDownList reports its first item as selected, so
            // LoadTemplate shows the first file in the new list.
            ddlTemplates.ClearSelection();

            this.LoadTemplate();
        }

        private string CurrentSelectedFile
        {
            get
            {
                // Built from both drop-downs each time it is read, so it always follows the
                // current selections.
                return HttpContext.Current.Server.MapPath(string.Format("~/desktopmodules/EventPlannerModule/Template/{0}/{1}", ddlFileType.SelectedItem.Value, ddlTemplates.SelectedItem.Text));
            }
        }

        private void LoadTemplate()
        {
            // When the folder has no files, the editor text is left as it was and nothing is read.
            if (ddlTemplates.Items.Count > 0)
            {
                txtTemplateContent.Text = File.ReadAllText(CurrentSelectedFile);
            }
        }

        protected void ddlFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LookupFiles();
            lblResult.Text = "";
        }

        protected void ddlTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTemplate();
            lblResult.Text = "";
        }

        protected void lnkSave_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            try
            {
                if (ddlTemplates.Items.Count > 0)
                {
                    // Overwrites the selected file with the editor text; nothing is written when
                    // the folder has no files.
                    File.WriteAllText(CurrentSelectedFile, txtTemplateContent.Text);

                    lblResult.Text = Localization.GetString("lblSaveResult", LocalResourceFile);
                }
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own message.
                lblResult.Text = (ex.InnerException ?? ex).Message;
            }
        }
    }
}
