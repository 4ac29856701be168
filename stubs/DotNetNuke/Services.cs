// Stand-in for the DNN host: localization, exception log, mail, portal files, scheduler, search and sitemap types, cache dependency, client capability.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Xml.Linq;
using DotNetNuke.Common;
using DotNetNuke.ComponentModel;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using Newtonsoft.Json;

namespace DotNetNuke.Services.Localization
{
    /// <summary>Strings from the module's .resx files.</summary>
    public class Localization
    {
        private static readonly Dictionary<string, Tuple<DateTime, Dictionary<string, string>>> files = new Dictionary<string, Tuple<DateTime, Dictionary<string, string>>>();

        /// <summary>The culture of the current request.</summary>
        public string CurrentCulture
        {
            get
            {
                string name = Thread.CurrentThread.CurrentCulture.Name;
                return string.IsNullOrEmpty(name) ? PortalSettings.Current?.DefaultLanguage ?? "en-US" : name;
            }
        }

        public static string GetString(string key, string resourceFileRoot)
        {
            return GetString(key, resourceFileRoot, null);
        }

        /// <summary>The value stored as key + ".Text" (or the key itself when it names its own suffix, or as a fall back) in the
        /// language's file beside the resource file, else in the resource file; null when neither has it.</summary>
        public static string GetString(string key, string resourceFileRoot, string language)
        {
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(resourceFileRoot)) return null;
            string name = key.Contains(".") ? key : key + ".Text";
            string root = resourceFileRoot.EndsWith(".resx", StringComparison.OrdinalIgnoreCase) ? resourceFileRoot.Substring(0, resourceFileRoot.Length - 5) : resourceFileRoot;
            var candidates = new List<string>();
            if (!string.IsNullOrEmpty(language)) candidates.Add(root + "." + language + ".resx");
            candidates.Add(root + ".resx");
            foreach (string file in candidates)
            {
                var strings = Load(PathResolver.MapPath(file));
                if (strings == null) continue;
                if (strings.TryGetValue(name, out string value) || strings.TryGetValue(key, out value)) return value;
            }
            return null;
        }

        private static Dictionary<string, string> Load(string path)
        {
            if (path == null || !File.Exists(path)) return null;
            DateTime written = File.GetLastWriteTimeUtc(path);
            lock (files)
            {
                if (files.TryGetValue(path, out var cached) && cached.Item1 == written) return cached.Item2;
                var strings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var data in XDocument.Load(path).Root.Elements("data"))
                    strings[(string)data.Attribute("name")] = (string)data.Element("value") ?? "";
                files[path] = Tuple.Create(written, strings);
                return strings;
            }
        }
    }
}

namespace DotNetNuke.Services.Exceptions
{
    /// <summary>Logs exceptions to App_Data/Logs/exceptions.log under the application folder (and to Trace).</summary>
    public class Exceptions
    {
        private static readonly object sync = new object();

        public static string LogFile => Path.Combine(Globals.ApplicationMapPath, "App_Data", "Logs", "exceptions.log");

        /// <summary>
        /// DNN records the exception in its event log, which the portal's admin log pages show;
        /// here it is only traced and appended to a text file, and an IO or access failure on that
        /// file is silently dropped.
        /// </summary>
        public static void LogException(Exception exc)
        {
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exc + Environment.NewLine;
            Trace.TraceError(entry);
            try
            {
                lock (sync)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, entry);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>Logs the error and shows a short message in the control in its place.</summary>
        public static void ProcessModuleLoadException(Control ctrl, Exception exc)
        {
            LogException(exc);
            try
            {
                ctrl?.Controls.Add(new LiteralControl("<div class=\"dnnFormMessage dnnFormValidationSummary\">Error: " + HttpUtility.HtmlEncode(exc.Message) + "</div>"));
            }
            catch (HttpException)
            {
            }
        }
    }
}

namespace DotNetNuke.Services.Mail
{
    public enum MessageType
    {
        UserRegistrationPublic
    }

    /// <summary>Sends mail through System.Net.Mail, configured by web.config's system.net/mailSettings (the host writes each message to a pickup folder).</summary>
    public class Mail
    {
        /// <summary>Sends one message; returns "" when sent, else the error.</summary>
        public static string SendMail(string mailFrom, string mailTo, string bcc, string subject, string body, string attachment, string bodyType,
            string smtpServer, string smtpAuthentication, string smtpUsername, string smtpPassword)
        {
            try
            {
                using (var message = new MailMessage())
                {
                    message.From = new MailAddress(mailFrom);
                    foreach (string to in Addresses(mailTo)) message.To.Add(to);
                    foreach (string to in Addresses(bcc)) message.Bcc.Add(to);
                    if (message.To.Count == 0 && message.Bcc.Count == 0) return "No recipient";
                    message.Subject = subject;
                    message.Body = body;
                    message.IsBodyHtml = string.Equals(bodyType, "html", StringComparison.OrdinalIgnoreCase);
                    foreach (string file in (attachment ?? "").Split('|').Where(f => f.Length > 0))
                        message.Attachments.Add(new Attachment(file));

                    using (var client = new SmtpClient())
                    {
                        // Mono's SmtpClient leaves the configured pickup folder unread; an app-relative folder (~/App_Data/Mail) is allowed here.
                        var section = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
                        if (section != null && section.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                        {
                            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                            client.PickupDirectoryLocation = PathResolver.MapPath(section.SpecifiedPickupDirectory.PickupDirectoryLocation);
                            Directory.CreateDirectory(client.PickupDirectoryLocation);
                        }
                        if (!string.IsNullOrEmpty(smtpServer))
                        {
                            string[] server = smtpServer.Split(':');
                            client.DeliveryMethod = SmtpDeliveryMethod.Network;
                            client.Host = server[0];
                            if (server.Length > 1) client.Port = int.Parse(server[1]);
                            if (smtpAuthentication == "1") client.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
                        }
                        client.Send(message);
                    }
                }
                return "";
            }
            catch (Exception exc)
            {
                Exceptions.Exceptions.LogException(exc);
                return exc.Message;
            }
        }

        /// <summary>Tells a new user, from the portal's address, the user name and password of the account made for them.</summary>
        public static string SendMail(UserInfo user, MessageType msgType, PortalSettings settings)
        {
            string body = "Dear " + user.DisplayName + "," + Environment.NewLine + Environment.NewLine
                + "You are now a registered user of " + settings.PortalName + "." + Environment.NewLine + Environment.NewLine
                + "User name: " + user.Username + Environment.NewLine
                + "Password: " + user.Membership.Password + Environment.NewLine;
            return SendMail(settings.Email, user.Email, "", settings.PortalName + ": your account", body, "", "text", "", "", "", "");
        }

        private static IEnumerable<string> Addresses(string list)
        {
            return (list ?? "").Split(';', ',').Select(a => a.Trim()).Where(a => a.Length > 0);
        }
    }
}

namespace DotNetNuke.Services.FileSystem
{
    public interface IFolderInfo
    {
        int FolderID { get; }
        int PortalID { get; }
        /// <summary>Relative to the portal's home folder, with a trailing slash ("" for the home folder).</summary>
        string FolderPath { get; }
        string PhysicalPath { get; }
    }

    public interface IFileInfo
    {
        int FileId { get; }
        int FolderId { get; }
        int PortalId { get; }
        string FileName { get; }
        /// <summary>The file's folder path, relative to the portal's home folder.</summary>
        string Folder { get; }
        string ContentType { get; }
        long Size { get; }
        string PhysicalPath { get; }
    }

    public interface IFileManager
    {
        IFileInfo GetFile(int fileID);
        IFileInfo AddFile(IFolderInfo folder, string fileName, Stream fileContent, bool overwrite, bool checkPermissions, string contentType);
    }

    public interface IFolderManager
    {
        IFolderInfo GetFolder(int portalId, string folderPath);
        IFolderInfo AddFolder(int portalId, string folderPath);
    }

    public class FolderInfo : IFolderInfo
    {
        public int FolderID { get; set; }
        public int PortalID { get; set; }
        public string FolderPath { get; set; }
        [JsonIgnore]
        public string PhysicalPath => Path.Combine(new PortalSettings(PortalID).HomeDirectoryMapPath, FolderPath.Replace('/', Path.DirectorySeparatorChar));
    }

    public class FileInfo : IFileInfo
    {
        public int FileId { get; set; }
        public int FolderId { get; set; }
        public int PortalId { get; set; }
        public string FileName { get; set; }
        public string Folder { get; set; }
        public string ContentType { get; set; }
        public long Size { get; set; }
        [JsonIgnore]
        public string PhysicalPath => Path.Combine(new PortalSettings(PortalId).HomeDirectoryMapPath, (Folder + FileName).Replace('/', Path.DirectorySeparatorChar));
    }

    /// <summary>The ids of a portal's folders and files, kept in files.index.json in its home folder so that they last across restarts.</summary>
    internal class FileIndex
    {
        internal static readonly object Sync = new object();

        public List<FolderInfo> Folders = new List<FolderInfo>();
        public List<FileInfo> Files = new List<FileInfo>();

        private static string IndexPath(int portalId) => Path.Combine(new PortalSettings(portalId).HomeDirectoryMapPath, "files.index.json");

        public static FileIndex Load(int portalId)
        {
            string path = IndexPath(portalId);
            return File.Exists(path) ? JsonConvert.DeserializeObject<FileIndex>(File.ReadAllText(path)) : new FileIndex();
        }

        public void Save(int portalId)
        {
            string path = IndexPath(portalId);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public static string Normalize(string folderPath)
        {
            string path = (folderPath ?? "").Replace('\\', '/').Trim('/');
            return path.Length == 0 ? "" : path + "/";
        }

        /// <summary>The folder's entry, added when the folder is on disk but not yet in the index.</summary>
        public FolderInfo Folder(int portalId, string folderPath, bool create)
        {
            string path = Normalize(folderPath);
            var folder = Folders.FirstOrDefault(f => string.Equals(f.FolderPath, path, StringComparison.OrdinalIgnoreCase))
                ?? new FolderInfo { FolderID = Folders.Select(f => f.FolderID).DefaultIfEmpty(0).Max() + 1, PortalID = portalId, FolderPath = path };
            if (create) Directory.CreateDirectory(folder.PhysicalPath);
            if (!Directory.Exists(folder.PhysicalPath)) return null;
            if (!Folders.Contains(folder))
            {
                Folders.Add(folder);
                Save(portalId);
            }
            return folder;
        }
    }

    public class FolderManager : ComponentBase<IFolderManager, FolderManager>, IFolderManager
    {
        public IFolderInfo GetFolder(int portalId, string folderPath)
        {
            lock (FileIndex.Sync) return FileIndex.Load(portalId).Folder(portalId, folderPath, false);
        }

        public IFolderInfo AddFolder(int portalId, string folderPath)
        {
            lock (FileIndex.Sync) return FileIndex.Load(portalId).Folder(portalId, folderPath, true);
        }
    }

    /// <summary>Files under the portal's home folder, each with an id.</summary>
    public class FileManager : ComponentBase<IFileManager, FileManager>, IFileManager
    {
        public IFileInfo GetFile(int fileID)
        {
            lock (FileIndex.Sync)
            {
                SiteStore.EnsureLoaded();
                foreach (int portalId in SiteStore.Portals.Select(p => p.PortalID).ToList())
                {
                    var file = FileIndex.Load(portalId).Files.FirstOrDefault(f => f.FileId == fileID);
                    if (file != null) return file;
                }
                return null;
            }
        }

        /// <summary>
        /// checkPermissions is ignored here, whereas DNN's FileManager checks the current user's
        /// write permission on the folder when it is true and also rejects file extensions the host
        /// does not allow.
        /// </summary>
        public IFileInfo AddFile(IFolderInfo folder, string fileName, Stream fileContent, bool overwrite, bool checkPermissions, string contentType)
        {
            if (folder == null) throw new ArgumentNullException(nameof(folder));
            fileName = Path.GetFileName(fileName);
            lock (FileIndex.Sync)
            {
                var index = FileIndex.Load(folder.PortalID);
                var indexFolder = index.Folder(folder.PortalID, folder.FolderPath, true);
                var file = index.Files.FirstOrDefault(f => f.FolderId == indexFolder.FolderID && string.Equals(f.FileName, fileName, StringComparison.OrdinalIgnoreCase));
                if (file != null && !overwrite) throw new IOException("The file " + indexFolder.FolderPath + fileName + " already exists.");
                if (file == null)
                {
                    int lastId = index.Files.Select(f => f.FileId).DefaultIfEmpty(0).Max();
                    file = new FileInfo { FileId = lastId + 1, FolderId = indexFolder.FolderID, PortalId = folder.PortalID, Folder = indexFolder.FolderPath, FileName = fileName };
                    index.Files.Add(file);
                }
                using (var output = File.Create(file.PhysicalPath)) fileContent.CopyTo(output);
                file.ContentType = string.IsNullOrEmpty(contentType) ? GetContentType(Path.GetExtension(fileName)) : contentType;
                file.Size = new System.IO.FileInfo(file.PhysicalPath).Length;
                index.Save(folder.PortalID);
                return file;
            }
        }

        public string GetContentType(string extension)
        {
            return MimeMapping.GetMimeMapping("file." + (extension ?? "").TrimStart('.'));
        }
    }
}

namespace DotNetNuke.Services.Scheduling
{
    public class ScheduleItem
    {
        public int ScheduleID { get; set; } = -1;
        public string TypeFullName { get; set; }
        public string FriendlyName { get; set; }
        public int TimeLapse { get; set; }
        /// <summary>s, m, h, d, w, mo or y.</summary>
        public string TimeLapseMeasurement { get; set; }
        public int RetryTimeLapse { get; set; }
        public string RetryTimeLapseMeasurement { get; set; }
        public int RetainHistoryNum { get; set; }
        public string AttachToEvent { get; set; }
        public bool CatchUpEnabled { get; set; }
        public bool Enabled { get; set; }
        public string ObjectDependencies { get; set; }
        public string Servers { get; set; }
        public DateTime NextStart { get; set; }
    }

    /// <summary>One run of a schedule item, with the item's settings.</summary>
    public class ScheduleHistoryItem : ScheduleItem
    {
        private readonly Hashtable settings;

        /// <summary>
        /// Only ScheduleID, TypeFullName and FriendlyName are copied here, so TimeLapse, Enabled,
        /// NextStart and the other item fields read as their defaults on the history item, whereas
        /// DNN's constructor copies all of the item's fields.
        /// </summary>
        public ScheduleHistoryItem(ScheduleItem item, Hashtable settings)
        {
            ScheduleID = item.ScheduleID;
            TypeFullName = item.TypeFullName;
            FriendlyName = item.FriendlyName;
            this.settings = settings;
        }

        public bool Succeeded { get; set; }
        public string LogNotes { get; private set; } = "";
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public void AddLogNote(string notes)
        {
            LogNotes += notes;
        }

        public string GetSetting(string key)
        {
            return settings[key] as string;
        }
    }

    /// <summary>A scheduled task: made with its ScheduleHistoryItem, then DoWork is called.</summary>
    public abstract class SchedulerClient
    {
        public ScheduleHistoryItem ScheduleHistoryItem { get; set; }

        public abstract void DoWork();

        public void Errored(ref Exception objException)
        {
            ScheduleHistoryItem.Succeeded = false;
            ScheduleHistoryItem.AddLogNote(objException.Message);
        }
    }

    /// <summary>Schedule items and their settings, kept in memory. The host calls RunDueItems on a timer.</summary>
    public class SchedulingProvider
    {
        private static readonly SchedulingProvider instance = new SchedulingProvider();
        private readonly List<ScheduleItem> items = new List<ScheduleItem>();
        private readonly Dictionary<int, Hashtable> settings = new Dictionary<int, Hashtable>();
        private int running;

        public static SchedulingProvider Instance()
        {
            return instance;
        }

        public ArrayList GetSchedule()
        {
            lock (items) return new ArrayList(items);
        }

        public Hashtable GetScheduleItemSettings(int scheduleId)
        {
            lock (items) return settings.TryGetValue(scheduleId, out var values) ? new Hashtable(values) : new Hashtable();
        }

        /// <summary>Adds the item, due at once; returns its id.</summary>
        public int AddSchedule(ScheduleItem scheduleItem)
        {
            lock (items)
            {
                scheduleItem.ScheduleID = items.Select(i => i.ScheduleID).DefaultIfEmpty(0).Max() + 1;
                scheduleItem.NextStart = DateTime.Now;
                items.Add(scheduleItem);
                settings[scheduleItem.ScheduleID] = new Hashtable();
                return scheduleItem.ScheduleID;
            }
        }

        public void UpdateSchedule(ScheduleItem scheduleItem)
        {
            lock (items)
            {
                int index = items.FindIndex(i => i.ScheduleID == scheduleItem.ScheduleID);
                if (index < 0) return;
                if (scheduleItem.NextStart == DateTime.MinValue) scheduleItem.NextStart = items[index].NextStart;
                items[index] = scheduleItem;
            }
        }

        public void AddScheduleItemSetting(int scheduleId, string name, string value)
        {
            lock (items)
            {
                if (!settings.TryGetValue(scheduleId, out var values)) settings[scheduleId] = values = new Hashtable();
                values[name] = value;
            }
        }

        /// <summary>Runs each enabled item whose time has come, then sets its next start (after RetryTimeLapse when it failed).
        /// Returns the runs. A call made while another is still running does nothing.</summary>
        public List<ScheduleHistoryItem> RunDueItems()
        {
            var runs = new List<ScheduleHistoryItem>();
            if (Interlocked.Exchange(ref running, 1) == 1) return runs;
            try
            {
                List<ScheduleItem> due;
                lock (items) due = items.Where(i => i.Enabled && i.NextStart <= DateTime.Now).ToList();
                foreach (var item in due)
                {
                    var history = new ScheduleHistoryItem(item, GetScheduleItemSettings(item.ScheduleID)) { StartDate = DateTime.Now };
                    try
                    {
                        var client = (SchedulerClient)Activator.CreateInstance(FindType(item.TypeFullName), history);
                        client.DoWork();
                    }
                    catch (Exception exc)
                    {
                        history.Succeeded = false;
                        history.AddLogNote(exc.ToString());
                        Exceptions.Exceptions.LogException(exc);
                    }
                    history.EndDate = DateTime.Now;
                    item.NextStart = history.Succeeded || item.RetryTimeLapse <= 0
                        ? Add(history.EndDate, item.TimeLapse, item.TimeLapseMeasurement)
                        : Add(history.EndDate, item.RetryTimeLapse, item.RetryTimeLapseMeasurement);
                    runs.Add(history);
                }
            }
            finally
            {
                Interlocked.Exchange(ref running, 0);
            }
            return runs;
        }

        private static Type FindType(string typeName)
        {
            var type = Type.GetType(typeName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
            return type ?? throw new TypeLoadException("Scheduled type not found: " + typeName);
        }

        private static DateTime Add(DateTime from, int lapse, string measurement)
        {
            switch (measurement)
            {
                case "s": return from.AddSeconds(lapse);
                case "h": return from.AddHours(lapse);
                case "d": return from.AddDays(lapse);
                case "w": return from.AddDays(7 * lapse);
                case "mo": return from.AddMonths(lapse);
                case "y": return from.AddYears(lapse);
                default: return from.AddMinutes(lapse);
            }
        }
    }
}

namespace DotNetNuke.Services.Search.Entities
{
    public class SearchDocument
    {
        public string UniqueKey { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Body { get; set; }
        public string Url { get; set; }
        public string QueryString { get; set; }
        public bool IsActive { get; set; } = true;
        public DateTime ModifiedTimeUtc { get; set; }
        public int PortalId { get; set; }
        public int TabId { get; set; }
        public int ModuleId { get; set; }
    }
}

namespace DotNetNuke.Services.Sitemap
{
    public enum SitemapChangeFrequency
    {
        Always,
        Hourly,
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Never
    }

    public class SitemapUrl
    {
        public string Url { get; set; }
        public float Priority { get; set; }
        public DateTime LastModified { get; set; }
        public SitemapChangeFrequency ChangeFrequency { get; set; }
    }

    /// <summary>A module's part in the host's sitemap.</summary>
    public abstract class SitemapProvider
    {
        public abstract List<SitemapUrl> GetUrls(int portalId, PortalSettings ps, string version);
    }
}

namespace DotNetNuke.Services.Cache
{
    /// <summary>A cache entry that lapses when a file changes.</summary>
    public class DNNCacheDependency
    {
        public DNNCacheDependency(string fileName)
        {
            SystemCacheDependency = new CacheDependency(File.Exists(fileName) ? fileName : PathResolver.MapPath(fileName));
        }

        public CacheDependency SystemCacheDependency { get; }
    }
}

namespace DotNetNuke.Services.ClientCapability
{
    public interface IClientCapability
    {
        bool IsMobile { get; }
        bool IsTablet { get; }
    }

    /// <summary>Stand-in for DNN's device detection service: every client is a desktop browser.</summary>
    public class ClientCapabilityProvider : IClientCapability
    {
        public static IClientCapability CurrentClientCapability => new ClientCapabilityProvider();

        public bool IsMobile => false;
        public bool IsTablet => false;
    }
}

namespace DotNetNuke.Services.Connections
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public interface IConnector
    {
    }
}

namespace DotNetNuke.Services.Log.EventLog
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class LogInfo
    {
    }
}

namespace DotNetNuke.Services.Personalization
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public static class Personalization
    {
    }
}
