/*
 * Exports and imports module data as XML for a chosen BackupRestoreDataType. On first load
 * Page_Load fills both data-type lists from the enum, plus the category and location filters, each
 * filter with an "-- All --" entry at index 0. Export passes the chosen filters to
 * BackupRestoreData and streams the result as a download; import hands an uploaded .xml file to
 * BackupRestoreData or to a custom IBackupRestore named in the module settings, then reports the
 * outcome in pnlResult.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.BackupRestore;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    public partial class AdminBackupRestore : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //Clear List of Data Items to ensure removal of duplicate items
                ddlExportDataType.Items.Clear();
                //Populate data types
                foreach (Enum de in Enum.GetValues(typeof (BackupRestoreDataType)))
                {
                    // Each enum name is both text and value; both handlers parse the selected text
                    // back with Enum.Parse, so the text must stay the enum name.
                    ddlExportDataType.Items.Add(new System.Web.UI.WebControls.ListItem{Text = de.ToString(), Value = de.ToString()});
                    ddlImportDataType.Items.Add(new System.Web.UI.WebControls.ListItem{Text = de.ToString(), Value = de.ToString()});
                }

                //Populate categories
                IList<EventCategory> modCategories = EventCategory.GetAllModuleCategories(ModuleId, false, true, true);
                ddlCategories.Items.Clear();
                ddlCategories.DataTextField = "CategoryPathName";
                ddlCategories.DataValueField = "CategoryId";
                ddlCategories.DataSource = modCategories;
                ddlCategories.DataBind();
                // The All entry sits at index 0, which lnkExport_Command reads as no filter.
                ddlCategories.Items.Insert(0, new System.Web.UI.WebControls.ListItem("-- All --", "0"));
                //Populate locations
                ddlFilterLocations.Items.Clear();
                ddlFilterLocations.DataTextField = "LocationPathName";
                ddlFilterLocations.DataValueField = "LocationId";
                ddlFilterLocations.DataSource = EventLocation.GetAllLocations(ModuleId, false, true);
                ddlFilterLocations.DataBind();
                ddlFilterLocations.Items.Insert(0, new System.Web.UI.WebControls.ListItem("-- All --", "0"));
            }
        }

        #region Export Methods

        /// <summary>
        /// A filter stays null when its list is at index 0, the All entry; otherwise the selected
        /// value is parsed as the ID. Nothing is sent when ExportData returns null.
        /// </summary>
        protected void lnkExport_Command(object sender, CommandEventArgs e)
        {
            int? categoryId = null;
            int? filterLocationId = null;
            if (ddlCategories.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategories.SelectedItem.Value);
            if (ddlFilterLocations.SelectedIndex > 0)
                filterLocationId = int.Parse(ddlFilterLocations.SelectedItem.Value);
            BackupRestoreData data = new BackupRestoreData(filterLocationId, categoryId);


            MemoryStream memStream = data.ExportData(ModuleId, (BackupRestoreDataType) Enum.Parse(typeof (BackupRestoreDataType), ddlExportDataType.SelectedItem.Text));

            if (memStream != null)
            {
                //Dump the file to download
                Response.Clear();
                Response.ContentType = "text/plain";
                // The download name embeds the selected data type's name.
                Response.AddHeader("content-disposition", string.Format("attachment;filename=EventPlannerModule_{0}_Export.xml", ddlExportDataType.SelectedItem.Text));
                using (var sw = new StreamWriter(Response.OutputStream, Encoding.UTF8))
                {
                    // The stream is rewound so the reader copies it from the start, whatever
                    // position ExportData left it at.
                    memStream.Position = 0;
                    using (StreamReader sr = new StreamReader(memStream))
                    {
                        sw.Write(sr.ReadToEnd());
                    }
                }
                Response.End();
                memStream.Close();
                memStream.Dispose();
                
            }
        }
        #endregion

        #region Import Methods
        protected void lnkImport_Command(object sender, CommandEventArgs e)
        {
            // Only an uploaded file whose name ends in .xml, in any case, is processed; otherwise
            // the handler does nothing.
            if (fuImportFile.HasFile && fuImportFile.FileName.ToLower().EndsWith(".xml"))
            {
                pnlResult.Controls.Clear();
                //Handle the file upload
                string message = "";
                bool importComplete = false;

                //Check if custom importer is available
                string claStr = CustomSettings.CustomControlExists(SettingName.CustomImportInterface);
                // With no custom importer configured, the built-in BackupRestoreData reads the
                // file.
                if (string.IsNullOrEmpty(claStr))
                {
                    importComplete = new BackupRestoreData().ImportData(ModuleId, EventPlannerSettings,
                        (BackupRestoreDataType) Enum.Parse(typeof (BackupRestoreDataType), ddlImportDataType.SelectedItem.Text),
                        fuImportFile.FileContent, out message);
                }
                else
                {
                    // The setting is split at commas: the first part is the type name and the
                    // second the assembly name, passed to Activator.CreateInstance in assembly,
                    // type order.
                    string[] array = claStr.Split(',');
                    ObjectHandle handle = Activator.CreateInstance(array[1], array[0]);
                    IBackupRestore importer = handle.Unwrap() as IBackupRestore;

                    importComplete = importer.ImportData(ModuleId, EventPlannerSettings,(BackupRestoreDataType)Enum.Parse(typeof(BackupRestoreDataType), ddlImportDataType.SelectedItem.Text),
                        fuImportFile.FileContent,out message);
                }
                
                // The panel was cleared at the start, so each import shows only its own outcome; a
                // failure appends the importer's message after the heading.
                pnlResult.Visible = true;
                if (importComplete)
                {
                    pnlResult.CssClass = "signUpToEventSuccessInfo";
                    pnlResult.Controls.Add(new System.Web.UI.WebControls.Label{Text ="All Data Imported"});
                }
                else
                {
                    pnlResult.CssClass = "signUpToEventFailInfo";
                    pnlResult.Controls.Add(new System.Web.UI.WebControls.Label{Text = "<strong>Errors found during import</strong><br />" +  message});
                }
            }
        }
        #endregion
    }
}
