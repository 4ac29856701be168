/*
 * Handles image uploads for one event. It first checks that the caller may manage or add to the
 * event named in the query string. Each posted image is then redrawn into a new bitmap, turned
 * upright from its EXIF orientation tag, and saved under the portal's SelmeZaEventsImages folder.
 * It is then scaled through ImageController and recorded as an EventImage. The query string
 * carries portalId, tabModuleId and eventId, and every helper reads them through the ctx field, so
 * ProcessRequest must store the context before anything else runs. A JSON list of the stored files
 * is written back as the response.
 */
namespace EventPlannerModule
{
    using System;
    using System.IO;
    using System.Web;
    using System.Drawing;
    using DotNetNuke.Entities.Portals;
    using EventPlannerModule.Model.Images;
    using EventPlannerModule.BLL;

    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Script.Serialization;

    using DotNetNuke.Common;

    using DotNetNuke.Entities.Users;
    using DotNetNuke.Security.Roles;
    using DotNetNuke.Framework;

    public class FileUpload : IHttpHandler
    {
        /// <summary>
        /// Values of the EXIF Orientation tag, 1 to 8, with 0 taken as unspecified; the switch in
        /// ProcessRequest maps each one to a RotateFlip call.
        /// </summary>
        private const int NotSpecified = 0;
        private const int NormalOrientation = 1;
        private const int MirrorHorizontal = 2;
        private const int UpsideDown = 3;
        private const int MirrorVertical = 4;
        private const int MirrorHorizontalAndRotateRight = 5;
        private const int RotateLeft = 6;
        private const int MirorHorizontalAndRotateLeft = 7;
        private const int RotateRight = 8;

        /// <summary>
        /// Extensions compared by IsValidFileType against the end of the lower-cased file name.
        /// </summary>
        private static readonly string[] ALLOWED_FILE_TYPES = { "jpg", "jpeg", "gif", "png", "jpe" };
        /// <summary>
        /// Set at the start of ProcessRequest and read by PortalId and the permission helpers; it
        /// is per-request state, which holds because IsReusable returns false.
        /// </summary>
        private HttpContext ctx;
        private const string PORTAL_COOKIE_NAME = "CV_Portal";
        private const string USER_COOKIE_NAME = "CV_USER";

        public void ProcessRequest(HttpContext context)
        {
            // cache the context for other functions
            this.ctx = context;

            // PortalId falls back to 0 when portalId is missing or not a number, so these settings
            // then describe portal 0.
            PortalSettings portalSettings = new PortalSettings(PortalId);

            // the root path to save to
            string pathToFiles = Path.Combine(portalSettings.HomeDirectoryMapPath, "SelmeZaEventsImages");

            // Super users, Administrators and holders of the manage-events role pass the first
            // test, and holders of the add-events-only role pass the second; either way
            // CanManageEvent must also hold. When the check fails nothing is written, so the
            // caller gets an empty body.
            if ((HasCurrentUserPermission() || HasAddEventsOnlyRole()) && CanManageEvent())
            {
                context.Response.ContentType = "text/plain";

                // Collects one entry per file actually stored; skipped files leave no entry.
                var results = new List<ViewDataUploadFilesResult>();
                var serializer = new JavaScriptSerializer();

                // Enumerating Request.Files yields the form field keys, so each key is used to
                // fetch its posted file.
                foreach (string file in context.Request.Files)
                {
                    var hpf = context.Request.Files[file];

                    // Required by Safari/Chrome
                    string fileNameOnly = string.Empty;
                    // For IE the posted name may include the client's folder path, so only the
                    // part after the last backslash is kept, e.g. "C:\pics\a.jpg" becomes "a.jpg".
                    if (HttpContext.Current.Request.Browser.Browser.ToUpper() == "IE")
                    {
                        string[] files = hpf.FileName.Split(new char[] { '\\' });
                        fileNameOnly = files[files.Length - 1];
                    }
                    else
                    {
                        fileNameOnly = hpf.FileName;
                    }
                    // Strips any remaining directory part for every browser, so the name cannot
                    // point outside pathToFiles.
                    fileNameOnly = Path.GetFileName(fileNameOnly);

                    // Empty parts are skipped before any folder is created or any image is
                    // decoded.
                    if (hpf.ContentLength == 0)
                        continue;

                    // verify file type is correct
                    if (!IsValidFileType(fileNameOnly))
                        continue;

                    // create the directory if it doesn't exist 
                    if (!Directory.Exists(pathToFiles))
                        Directory.CreateDirectory(pathToFiles);
                    // a file of the same name, another event's or an attraction's image, is kept: this one takes a name of its own
                    if (File.Exists(Path.Combine(pathToFiles, fileNameOnly)))
                        fileNameOnly = Guid.NewGuid().ToString("N") + "_" + fileNameOnly;

                    // Create a new bitmap.
                    using (System.Drawing.Image imported = Image.FromStream(hpf.InputStream))
                    {
                        // The image is copied into a fresh bitmap of the same size. The new bitmap
                        // has none of the source's property items, so orientation has to be
                        // applied to its pixels instead of being kept as a tag.
                        using (Bitmap bitmap = new Bitmap(imported.Width, imported.Height))
                        {
                            // Create a graphics object for drawing.
                            using (Graphics g = Graphics.FromImage(bitmap))
                            {
                                // These settings only affect quality; the source is drawn at its
                                // own size, so no scaling takes place.
                                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                                Rectangle destRect = new Rectangle(0, 0, imported.Width, imported.Height);
                                
                                // Drawing comes before RotateFlip, so the flip acts on the copied
                                // pixels; a 90 or 270 degree turn swaps the bitmap's width and
                                // height.
                                g.DrawImage(imported, destRect);

                                #region rotation

                                // 274 is the EXIF Orientation tag id; an image without it is saved
                                // exactly as drawn.
                                if (imported.PropertyIdList.Contains(274))
                                {
                                    // Only the first byte of the tag's raw value is read and
                                    // compared with the constants above.
                                    var orientationId = imported.GetPropertyItem(274).Value[0];

                                    switch (orientationId)
                                    {
                                        case NotSpecified: // Assume it is good.
                                        case NormalOrientation:
                                            // No rotation required.
                                            break;
                                        case MirrorHorizontal:
                                            bitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                            break;
                                        case UpsideDown:
                                            bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                            break;
                                        case MirrorVertical:
                                            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                                            break;
                                        case MirrorHorizontalAndRotateRight:
                                            bitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
                                            break;
                                        case RotateLeft:
                                            bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                            break;
                                        case MirorHorizontalAndRotateLeft:
                                            bitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
                                            break;
                                        case RotateRight:
                                            bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                            break;
                                        default:
                                            // Any other value throws here. Nothing in
                                            // ProcessRequest catches it, so the request ends in an
                                            // error while files handled earlier in the loop stay
                                            // saved and recorded.
                                            throw new NotImplementedException("An orientation of " + orientationId + " isn't implemented.");
                                    }
                                }

                                #endregion

                                var path = Path.Combine(pathToFiles, fileNameOnly);
                                // The bitmap is saved in the format the upload was decoded from,
                                // so a PNG stays a PNG.
                                bitmap.Save(path, imported.RawFormat);
            
                                // This is the web path under the portal's home directory, not the
                                // disk path; it is what ImageController receives and what is
                                // stored as ImageUrl.
                                string fullPath = string.Format("{0}{1}{2}",
                                     portalSettings.HomeDirectory,
                                     "SelmeZaEventsImages/",
                                     fileNameOnly);

                                // save to database

                                string moduleIdString = ctx.Request.QueryString["tabModuleId"];
                                int moduleId = -1;
                                // TryParse writes 0 when it fails, so a missing tabModuleId yields
                                // 0, not the -1 set above; the same holds for eventId below.
                                int.TryParse(moduleIdString, out moduleId);

                                string eventIdString = ctx.Request.QueryString["eventId"];
                                int eventId = -1;
                                int.TryParse(eventIdString, out eventId);

                                // Scaled copies are made from the saved file before the database
                                // record is written.
                                ImageController.CreateScaledImages(moduleId, PortalId, fullPath);
                                // With three images already stored for the event, the new one gets
                                // DisplayOrder 3.
                                int numImages = EventImage.GetEventImages(eventId).Count;

                                EventImage img = new EventImage
                                {
                                    EventId = eventId,
                                    DisplayOrder = numImages,
                                    ImageId = -1,
                                    Caption = "",
                                    ImageUrl = fullPath
                                };

                                img.Save();

                                // Mark event as inactive if required
                                var settings = EventController.GetEventSettingsByTabModuleId(int.Parse(ctx.Request.QueryString["tabModuleId"]));
                                // This runs once per stored file, so a multi-file upload by an
                                // add-events-only user in a moderated module sends one admin email
                                // per image.
                                if (HasAddEventsOnlyRole() && settings.AddUserOnlyEventsRequireModeration)
                                {
                                    var evt = EventController.GetEventByEventId(eventId, false);

                                    evt.IsActive = false;
                                    evt.RequiresModeration = true;

                                    // The event is saved as inactive and awaiting moderation
                                    // before the admin is emailed about it.
                                    EventController.InsertUpdateEvent(evt);

                                    // send email to admin to approve ("event added by a user")
                                    var moderate = new EventPlannerModule.BLL.SendEmails.EventModeration();
                                    moderate.SendEmailToAdmin(evt, EventController.GetEventSettingsByTabModuleId(moduleId));
                                }

                                // Name is the final stored name, including any GUID prefix. Length
                                // is the uploaded byte count, not the size of the re-encoded file
                                // on disk.
                                results.Add(new ViewDataUploadFilesResult()
                                {
                                    Name = fileNameOnly,
                                    Length = hpf.ContentLength,
                                    Type = hpf.ContentType
                                });
                            }
                        }
                    }
                }

                // one answer for all the files of the request
                context.Response.Write(serializer.Serialize(new { files = results.ToArray() }));
            }
        }

        /// <summary>
        /// True only for an authenticated user who is neither a super user nor an Administrator and
        /// who holds the role set as AddEventsOnlyRoleId in this tab module's settings. Every call
        /// repeats the user, settings and role lookups.
        /// </summary>
        private bool HasAddEventsOnlyRole()
        {
            if (System.Threading.Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                string moduleIdString = ctx.Request.QueryString["tabModuleId"];
                // int.Parse throws when tabModuleId is missing or not numeric, so the request
                // fails here instead of returning false.
                int moduleId = int.Parse(moduleIdString);

                UserInfo userInfo = UserController.GetUserByName(PortalId, System.Threading.Thread.CurrentPrincipal.Identity.Name);

                if (userInfo != null)
                {
                    if (userInfo.IsSuperUser || userInfo.IsInRole("Administrators"))
                        return false;

                    var settings = EventController.GetEventSettingsByTabModuleId(moduleId);
                    // A role id that matches no role gives null, and the method then returns
                    // false.
                    RoleInfo userRoleInfo = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, settings.AddEventsOnlyRoleId);

                    if (userRoleInfo != null)
                        return userInfo.IsInRole(userRoleInfo.RoleName);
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
            var evt = EventController.GetEventByEventId(eventId, false);
            var tabModule = new DotNetNuke.Entities.Modules.ModuleController().GetTabModule(int.Parse(ctx.Request.QueryString["tabModuleId"]));
            // The event's ModuleId must equal the ModuleID behind tabModuleId, so an eventId
            // belonging to another module is refused. An add-events-only user must also be the
            // event's creator; other permitted users may manage any event of the module.
            return evt != null && tabModule != null && evt.ModuleId == tabModule.ModuleID
                && (!HasAddEventsOnlyRole() || evt.EventCreatorId == UserController.GetUserByName(PortalId, System.Threading.Thread.CurrentPrincipal.Identity.Name).UserID);
        }

        /// <summary>
        /// True for super users and Administrators, otherwise only for members of the role set as
        /// ManageEventsRoleId in this tab module's settings; anonymous users get false.
        /// </summary>
        private bool HasCurrentUserPermission()
        {
            // authenticate the user
            if (System.Threading.Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                // check for module admins
                string moduleIdString = ctx.Request.QueryString["tabModuleId"];
                int moduleId = int.Parse(moduleIdString);

                UserInfo userInfo = UserController.GetUserByName(PortalId, System.Threading.Thread.CurrentPrincipal.Identity.Name);

                if (userInfo != null)
                {
                    if (userInfo.IsSuperUser || userInfo.IsInRole("Administrators"))
                        return true;

                    RoleController objRoleController = new RoleController();
                    var settings = EventController.GetEventSettingsByTabModuleId(moduleId);

                    RoleInfo userRoleInfo = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalId, settings.ManageEventsRoleId);

                    if (userRoleInfo != null)
                        return userInfo.IsInRole(userRoleInfo.RoleName);
                }
            }

            return false;
        }

        /// <summary>
        /// Lower-cases first so "Photo.JPG" becomes "photo.jpg", which ends with "jpg" and passes;
        /// "notes.txt" matches no entry and fails.
        /// </summary>
        private bool IsValidFileType(string filename)
        {
            filename = filename.ToLower();
            foreach (string type in ALLOWED_FILE_TYPES)
            {
                if (filename.EndsWith(type))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Re-read from the query string on each access; a missing or non-numeric portalId gives 0.
        /// </summary>
        private int PortalId
        {
            get
            {
                string portalIdString = ctx.Request.QueryString["portalId"];
                int portalId = -1;
                int.TryParse(portalIdString, out portalId);
                return portalId;
            }
        }

        /// <summary>
        /// False makes ASP.NET create a new handler per request, which the per-request ctx field
        /// relies on.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }
    }

    /// <summary>
    /// JavaScriptSerializer uses the property names as JSON keys. Thumbnail_url is never set in
    /// ProcessRequest, so it is serialized as null.
    /// </summary>
    public class ViewDataUploadFilesResult
    {
        public string Thumbnail_url { get; set; }
        public string Name { get; set; }
        public int Length { get; set; }
        public string Type { get; set; }
    }
}
