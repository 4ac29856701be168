/*
 * Receives file uploads for an event's digital downloads and replies with a JSON list of the files
 * it stored. ProcessRequest keeps the context in ctx, and PortalId and the role checks read
 * eventId, portalId and tabModuleId from that context's query string, so they work only after ctx
 * is set. A request goes ahead only when the user can manage events or may only add events, and
 * the event belongs to the module named by tabModuleId; otherwise the response stays empty. Each
 * accepted file is saved in a folder built from the event id and recorded as an
 * EventDigitalDownload that points at the stored file's id.
 */
using System;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Model;
using DotNetNuke.Entities.Users;
using EventPlannerModule.Data;
using System.Threading;

namespace EventPlannerModule
{
    /// <summary>
    /// Summary description for EventDigitalDownloadFileUpload
    /// </summary>
    public class EventDigitalDownloadFileUpload : IHttpHandler
    {

        #region Fields

        /// <summary>
        /// Holds the current request's context. IsReusable returns false, so ASP.NET does not reuse
        /// a handler instance across requests, and this field belongs to a single request.
        /// </summary>
        private HttpContext ctx;
        /// <summary>
        /// IsValidFileType checks these against the end of the lower-cased file name.
        /// </summary>
        private readonly static string[] ALLOWED_FILE_TYPES = new string[] { "zip", "pdf" };
        private const string PORTAL_COOKIE_NAME = "CV_Portal";
        private const string USER_COOKIE_NAME = "CV_USER";

        #endregion

        #region Event Handlers

        public void ProcessRequest(HttpContext context)
        {
            ctx = context;
            // Built from the portalId query value; its home directory later becomes the root of
            // the storage path.
            var portal = new PortalSettings(PortalId);
            // Superusers and Administrators members pass through HasCurrentUserPermission.
            // CanManageEvent adds the module match and, for add-events-only users, the creator
            // test. Users who fail get an empty response.
            if ((HasCurrentUserPermission() || HasAddEventsOnlyRole()) && CanManageEvent())
            {
                context.Response.ContentType = "text/plain";
                List<ViewDataUploadFilesResult> results = new List<ViewDataUploadFilesResult>();

                System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();

                // Enumerating Request.Files yields the form field names, and each name is then
                // used to look up its posted file.
                foreach (string file in context.Request.Files)
                {
                    string fileName = string.Empty;
                    HttpPostedFile hpf = context.Request.Files[file];

                    // This browser branch keeps only the last backslash segment of the posted
                    // name, so "C:\docs\guide.pdf" becomes "guide.pdf"; other browsers' names are
                    // used as sent.
                    if (HttpContext.Current.Request.Browser.Browser.ToUpper() == "IE")
                    {
                        string[] files = hpf.FileName.Split(new char[] { '\\' });
                        fileName = files[files.Length - 1];
                    }
                    else
                    {
                        fileName = hpf.FileName;
                    }

                    // Empty uploads are skipped and left out of the JSON reply.
                    if (hpf.ContentLength == 0)
                    {
                        continue;
                    }
                    else
                    {
                        //check if it is an acceptable file type to upload - i.e it is one of the allowed file types
                        if (!IsValidFileType(fileName))
                            continue;

                        //save the files to the portal file system
                        var fileManager = DotNetNuke.Services.FileSystem.FileManager.Instance;
                        var folderManager = DotNetNuke.Services.FileSystem.FolderManager.Instance;

                        // Path.GetFileName strips any remaining directory part, leaving the bare
                        // name used for storage.
                        var img = System.IO.Path.GetFileName(fileName);

                        //get the id of the event
                        var eventId = ctx.Request.QueryString["eventId"];
                        // int.TryParse sets eId to 0 when eventId is missing or not a number,
                        // overwriting the -1. CanManageEvent has already required an event with
                        // the same parsed id to exist.
                        int eId = -1;
                        int.TryParse(eventId, out eId);

                        //each event's files in a folder of its own, so a file of the same name doesn't replace another event's
                        var homeDirectory = portal.HomeDirectoryMapPath;
                        // The path given to GetSubFolderPath joins the portal home directory
                        // (forward slashes turned into backslashes), the event id and the file
                        // name, for example <home>\42\guide.pdf for event 42.
                        var folderPath = DotNetNuke.Common.Globals.GetSubFolderPath(homeDirectory.Replace("/","\\") + eId + "\\" + img, PortalId);
                        //check if this folder exists, if not - create it
                        var folderInfo = folderManager.GetFolder(PortalId, folderPath);
                        // The folder is created on the first upload for an event and reused after
                        // that.
                        if (folderInfo == null)
                        {
                            folderInfo = folderManager.AddFolder(PortalId, folderPath);
                        }
                        // The stored content type comes from the file extension, not from the
                        // browser-supplied ContentType, which is only echoed in the reply.
                        var dnnFile = fileManager.AddFile(folderInfo, img, hpf.InputStream, true, false, ((DotNetNuke.Services.FileSystem.FileManager)fileManager).GetContentType(System.IO.Path.GetExtension(img)));
                        
                        //save the link to the file in the db
                        var ed = new EventDigitalDownload()
                        {
                            EventId = eId,
                            FileName = string.Format("FileID={0}", dnnFile.FileId)
                        };

                        // Each stored file gets its own EventDigitalDownload record, whose
                        // FileName holds "FileID=" followed by the file's id, for example
                        // "FileID=315".
                        ed.Save();

                        // The reply reports the name as posted, the byte length and the browser's
                        // content type.
                        results.Add(new ViewDataUploadFilesResult()
                        {
                            Name = fileName,
                            Length = hpf.ContentLength,
                            Type = hpf.ContentType,
                        });
                    }
                   
                }

                // one answer for all the files of the request
                context.Response.Write(js.Serialize(new { files = results.ToArray() }));
            }
        }

       
        #endregion

        #region Methods

        /// <summary>
        /// Returns false for superusers and Administrators members, so they are judged by
        /// HasCurrentUserPermission alone. Anyone else must be in the role whose id is
        /// AddEventsOnlyRoleId in the settings found by tabModuleId. tabModuleId must be an
        /// integer, because int.Parse throws otherwise.
        /// </summary>
        private bool HasAddEventsOnlyRole()
        {
            if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                var tabModuleId = int.Parse(ctx.Request.QueryString["tabModuleId"]);
                var user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                if (user != null)
                {
                    if (user.IsSuperUser || user.IsInRole("Administrators"))
                        return false;

                    var eventSettings = BLL.EventController.GetEventSettingsByTabModuleId(tabModuleId);
                    var role = DotNetNuke.Framework.ServiceLocator<DotNetNuke.Security.Roles.IRoleController, DotNetNuke.Security.Roles.RoleController>.Instance.GetRoleById(PortalId, eventSettings.AddEventsOnlyRoleId);
                    if (role != null)
                        return user.IsInRole(role.RoleName);
                }
            }
            return false;
        }

        /// <summary>
        /// The event belongs to the module whose roles were checked, and a user who may only add events made it
        /// </summary>
        private bool CanManageEvent()
        {
            int eventId;
            int.TryParse(ctx.Request.QueryString["eventId"], out eventId);
            var evt = BLL.EventController.GetEventByEventId(eventId, false);
            var tabModule = new DotNetNuke.Entities.Modules.ModuleController().GetTabModule(int.Parse(ctx.Request.QueryString["tabModuleId"]));
            // Example: an add-events-only user with id 12 may upload to an event in this module
            // created by user 12, but not to one created by user 15, nor to one whose ModuleId
            // differs from the tab module's ModuleID.
            return evt != null && tabModule != null && evt.ModuleId == tabModule.ModuleID
                && (!HasAddEventsOnlyRole() || evt.EventCreatorId == UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name).UserID);
        }

        /// <summary>
        /// Grants access to superusers and Administrators members outright. Anyone else needs the
        /// role whose id is ManageEventsRoleId in the settings found by tabModuleId. Anonymous
        /// users, and role ids with no matching role, get false.
        /// </summary>
        private bool HasCurrentUserPermission()
        {
            if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                var tabModuleId = int.Parse(ctx.Request.QueryString["tabModuleId"]);
                var user = UserController.GetUserByName(PortalId, Thread.CurrentPrincipal.Identity.Name);
                if (user != null)
                {
                    if (user.IsSuperUser || user.IsInRole("Administrators"))
                        return true;

                    var roleController = new DotNetNuke.Security.Roles.RoleController();
                    var role = DotNetNuke.Framework.ServiceLocator<DotNetNuke.Security.Roles.IRoleController, DotNetNuke.Security.Roles.RoleController>.Instance.GetRoleById(PortalId, BLL.EventController.GetEventSettingsByTabModuleId(tabModuleId).ManageEventsRoleId);
                    if (role != null)
                        return user.IsInRole(role.RoleName);
                }
            }
            return false;
        }

        /// <summary>
        /// Very simple determination
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private bool IsValidFileType(string filename)
        {
            // Lower-casing first makes the check case-insensitive: "Guide.PDF" passes and
            // "notes.txt" does not.
            filename = filename.ToLower();
            foreach (var type in ALLOWED_FILE_TYPES)
            {
                if (filename.EndsWith(type))
                    return true;
            }
            return false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read from the query string on every access. A missing or non-numeric portalId gives 0,
        /// since TryParse overwrites the initial -1.
        /// </summary>
        private int PortalId
        {
            get
            {
                var portalId = ctx.Request.QueryString["portalId"];
                int p = -1;
                int.TryParse(portalId, out p);
                return p;
            }
        }
       
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
