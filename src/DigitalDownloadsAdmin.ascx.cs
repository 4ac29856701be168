/*
 * Admin screen for an event's downloadable files. On first load, users who fail CanEditEvent are
 * sent to the event list. Everyone else gets an iframe pointing at the uploader page, plus the
 * current downloads bound to a grid. Deleting a row removes the download and rebinds the grid, and
 * each bound row shows the stored file's name or a localized deleted message.
 */
using System;
using System.Linq;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Entities.Users;
using DotNetNuke.Security;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using DotNetNuke.UI.Modules;
using DotNetNuke.Services.Personalization;
using EventPlannerModule.WebControls;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace EventPlannerModule

{
    public partial class DigitalDownloadsAdmin : EventPlannerModule.Model.EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!CanEditEvent())
                    this.SendToEventListPage();
                else
                {
                    // The query string gives the uploader page the event, portal alias, portal and
                    // tab module it needs, because it runs as a separate page outside this
                    // control.
                    this.CVIFrameImageUpload.Source = Globals.ResolveUrl(string.Format("~/DesktopModules/EventPlannerModule/EventDigitalDownloadUploader.aspx?eventId={0}&alias={1}&portalId={2}&tabModuleId={3}", this.EventId.Value, this.PortalAlias.HTTPAlias, this.PortalId, this.TabModuleId));
                    // The iframe's onload runs a client-side function each time the uploader page
                    // finishes loading, including after an upload.
                    this.CVIFrameImageUpload.Attributes.Add("onload", "javascript:iFrame_OnUploadComplete();");
                    this.LoadPage();
                }
            }
        }
        void LoadPage()
        {
            if (this.Event != null)
            {
                var downloads = this.Event.GetDigitalDownloads();
                this.grdDownloads.DataSource = downloads;
                this.grdDownloads.DataBind();
                // NumberOfFiles is kept as a string for the markup to show.
                this.NumberOfFiles = downloads.Count().ToString();
            }
        }

        protected string NumberOfFiles { get; set; }

        protected void grdDownloads_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "delete":
                    EventDigitalDownload digitalDownload = EventDigitalDownload.GetDigitalDownload(this.Event.EventId, int.Parse(e.CommandArgument.ToString()));
                    digitalDownload.Delete();
                    this.LoadPage();
                    break;
            }
        }

        protected void grdDownloads_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Only item and alternating-item rows carry a data item. Header and footer rows are
            // skipped.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                EventDigitalDownload digitalDownload = (EventDigitalDownload)e.Item.DataItem;
                Label lblDownloadFileName = (Label)e.Item.FindControl("lblDownloadFileName");
                // GetDnnFile returns null when the download's file no longer exists in the portal.
                // The row then shows the localized deleted text instead of a name.
                var file = digitalDownload.GetDnnFile(this.PortalId);
                if (file == null)
                    lblDownloadFileName.Text = Localization.GetString("lblFileDeleted", this.LocalResourceFile);
                else
                    lblDownloadFileName.Text = file.FileName;
            }
        }

    }
}
