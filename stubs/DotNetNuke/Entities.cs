// Stand-in for the DNN host: portals, pages (tabs), module instances with their settings, the module base controls, and users.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Users;
using DotNetNuke.Framework;
using DotNetNuke.Security;
using DotNetNuke.Security.Membership;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Search.Entities;
using DotNetNuke.UI.Modules;

namespace DotNetNuke.Entities.Portals
{
    /// <summary>A portal as the seed file gives it.</summary>
    public class PortalInfo
    {
        public int PortalID { get; set; }
        public string PortalName { get; set; }
        /// <summary>The home folder, relative to the application ("Portals/0").</summary>
        public string HomeDirectory { get; set; }
        public string Email { get; set; }
        public string DefaultLanguage { get; set; } = "en-US";
        /// <summary>A time zone id ("UTC", "Europe/London", ...).</summary>
        public string TimeZone { get; set; } = "UTC";
        public string AdministratorRoleName { get; set; } = "Administrators";
        public string RegisteredRoleName { get; set; } = "Registered Users";
        public int HomeTabId { get; set; } = -1;
        /// <summary>The portal's address (host[:port][/path]); the request's host is used when this is empty.</summary>
        public string HTTPAlias { get; set; }
    }

    public class PortalSettings
    {
        public PortalSettings()
        {
        }

        public PortalSettings(int portalId)
        {
            PortalInfo portal = SiteStore.Portal(portalId) ?? new PortalInfo { PortalID = portalId };
            PortalId = portal.PortalID;
            PortalName = portal.PortalName;
            Email = portal.Email;
            DefaultLanguage = portal.DefaultLanguage;
            AdministratorRoleName = portal.AdministratorRoleName;
            RegisteredRoleName = portal.RegisteredRoleName;
            string home = (string.IsNullOrEmpty(portal.HomeDirectory) ? "Portals/" + portal.PortalID : portal.HomeDirectory).Trim('/') + "/";
            HomeDirectory = Globals.ApplicationPath + "/" + home;
            HomeDirectoryMapPath = Path.Combine(Globals.ApplicationMapPath, home.Replace('/', Path.DirectorySeparatorChar));
            try
            {
                TimeZone = TimeZoneInfo.FindSystemTimeZoneById(portal.TimeZone);
            }
            catch (Exception)
            {
                TimeZone = TimeZoneInfo.Utc;
            }
            var tabs = TabController.GetPortalTabs(PortalId, Null.NullInteger, false, true);
            HomeTabId = portal.HomeTabId >= 0 ? portal.HomeTabId : tabs.Select(t => t.TabID).DefaultIfEmpty(Null.NullInteger).First();
            ActiveTab = tabs.FirstOrDefault(t => t.TabID == HomeTabId);
            PortalAlias = PortalAliasController.Instance.GetPortalAliasesByPortalId(PortalId).FirstOrDefault(a => a.IsPrimary);
        }

        /// <summary>The current request's portal settings (HttpContext.Items["PortalSettings"]). When nothing set them, they are made
        /// for the seed's first portal and the page named by the request's tabid, as DNN's request module does.</summary>
        public static PortalSettings Current
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null) return null;
                if (context.Items["PortalSettings"] is PortalSettings settings) return settings;
                SiteStore.EnsureLoaded();
                settings = new PortalSettings(SiteStore.Portals[0].PortalID);
                try
                {
                    if (int.TryParse(context.Request.QueryString["tabid"], out int tabId))
                        settings.ActiveTab = new TabController().GetTab(tabId, settings.PortalId) ?? settings.ActiveTab;
                }
                catch (HttpException)
                {
                    // no request yet (application start)
                }
                context.Items["PortalSettings"] = settings;
                return settings;
            }
        }

        public int PortalId { get; set; }
        public string PortalName { get; set; }
        public string Email { get; set; }
        /// <summary>The home folder's URL, with a trailing slash ("/Portals/0/").</summary>
        public string HomeDirectory { get; set; }
        /// <summary>The home folder on disk, with a trailing separator.</summary>
        public string HomeDirectoryMapPath { get; set; }
        public string DefaultLanguage { get; set; }
        public TimeZoneInfo TimeZone { get; set; }
        public string AdministratorRoleName { get; set; }
        public string RegisteredRoleName { get; set; }
        public int HomeTabId { get; set; }
        public TabInfo ActiveTab { get; set; }
        public PortalAliasInfo PortalAlias { get; set; }
        public UserInfo UserInfo => UserController.GetCurrentUserInfo();
        public int UserId => UserInfo.UserID;
    }

    public class PortalController
    {
    }

    public class PortalAliasInfo
    {
        public int PortalID { get; set; }
        public string HTTPAlias { get; set; }
        public bool IsPrimary { get; set; }
    }

    public interface IPortalAliasController
    {
        IEnumerable<PortalAliasInfo> GetPortalAliasesByPortalId(int portalId);
    }

    public class PortalAliasController : ServiceLocator<IPortalAliasController, PortalAliasController>, IPortalAliasController
    {
        protected override Func<IPortalAliasController> GetFactory() => () => new PortalAliasController();

        /// <summary>One primary alias: the seed's, else the current request's host and application path.</summary>
        public IEnumerable<PortalAliasInfo> GetPortalAliasesByPortalId(int portalId)
        {
            string alias = SiteStore.Portal(portalId)?.HTTPAlias;
            if (string.IsNullOrEmpty(alias))
            {
                try
                {
                    var request = HttpContext.Current?.Request;
                    if (request != null) alias = request.Url.Authority + Globals.ApplicationPath;
                }
                catch (HttpException)
                {
                }
            }
            return new[] { new PortalAliasInfo { PortalID = portalId, HTTPAlias = alias ?? "localhost", IsPrimary = true } };
        }
    }
}

namespace DotNetNuke.Entities.Tabs
{
    public class TabInfo
    {
        public int TabID { get; set; } = -1;
        public int PortalID { get; set; }
        public string TabName { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsDeleted { get; set; }
        public bool IsSuperTab { get; set; }
    }

    public class TabController
    {
        /// <summary>The page of the current request.</summary>
        public static TabInfo CurrentPage => PortalSettings.Current?.ActiveTab;

        public static List<TabInfo> GetPortalTabs(int portalId, int excludeTabId, bool includeNoneSpecified, bool includeHidden)
        {
            SiteStore.EnsureLoaded();
            var tabs = new List<TabInfo>();
            if (includeNoneSpecified) tabs.Add(new TabInfo { TabID = Null.NullInteger, PortalID = portalId, TabName = "<None Specified>" });
            lock (SiteStore.Sync)
                tabs.AddRange(SiteStore.Tabs.Where(t => t.PortalID == portalId && t.TabID != excludeTabId && !t.IsDeleted && (includeHidden || t.IsVisible)));
            return tabs;
        }

        public TabInfo GetTab(int tabId, int portalId)
        {
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync) return SiteStore.Tabs.FirstOrDefault(t => t.TabID == tabId && (portalId == Null.NullInteger || t.PortalID == portalId));
        }
    }
}

namespace DotNetNuke.Entities.Modules
{
    public interface IHydratable
    {
        int KeyID { get; set; }
        void Fill(IDataReader dr);
    }

    public interface IActionable
    {
        ModuleActionCollection ModuleActions { get; }
    }

    public class ModuleDefinitionInfo
    {
        public string DefinitionName { get; set; }
        public string FriendlyName { get; set; }
    }

    /// <summary>A control of a module definition: its key ("" for the view), its file (relative to the application) and who may load it.</summary>
    public class ModuleControlInfo
    {
        public string ControlKey { get; set; }
        public string ControlSrc { get; set; }
        public string ControlTitle { get; set; }
        public SecurityAccessLevel ControlType { get; set; } = SecurityAccessLevel.View;
    }

    /// <summary>A module instance on a page.</summary>
    public class ModuleInfo
    {
        public int ModuleID { get; set; } = -1;
        public int TabModuleID { get; set; } = -1;
        public int TabID { get; set; } = -1;
        public int PortalID { get; set; }
        public string ModuleTitle { get; set; }
        public bool IsDeleted { get; set; }
        public ModuleDefinitionInfo ModuleDefinition { get; set; } = new ModuleDefinitionInfo();
        /// <summary>The control being shown for this instance (the view control unless the host loaded another).</summary>
        public ModuleControlInfo ModuleControl { get; set; } = new ModuleControlInfo();
        public ModulePermissionCollection ModulePermissions { get; set; } = new ModulePermissionCollection();
        public Hashtable ModuleSettings => new ModuleController().GetModuleSettings(ModuleID);
        public Hashtable TabModuleSettings => new ModuleController().GetTabModuleSettings(TabModuleID);

        /// <summary>A copy for one request, so that the host can set the control it loads.</summary>
        public ModuleInfo Clone()
        {
            var copy = (ModuleInfo)MemberwiseClone();
            copy.ModuleControl = new ModuleControlInfo { ControlKey = ModuleControl.ControlKey, ControlSrc = ModuleControl.ControlSrc, ControlTitle = ModuleControl.ControlTitle, ControlType = ModuleControl.ControlType };
            return copy;
        }
    }

    public interface IModuleController
    {
        ModuleInfo GetModule(int moduleId, int tabId);
        ModuleInfo GetTabModule(int tabModuleId);
        Dictionary<int, ModuleInfo> GetTabModules(int tabId);
        Hashtable GetModuleSettings(int moduleId);
        Hashtable GetTabModuleSettings(int tabModuleId);
        void UpdateModuleSetting(int moduleId, string settingName, string settingValue);
        void UpdateTabModuleSetting(int tabModuleId, string settingName, string settingValue);
        void DeleteModuleSetting(int moduleId, string settingName);
        void DeleteTabModuleSetting(int tabModuleId, string settingName);
    }

    /// <summary>Module instances and their settings, from the site store. Settings are kept in App_Data/settings.json.</summary>
    public class ModuleController : ServiceLocator<IModuleController, ModuleController>, IModuleController
    {
        protected override Func<IModuleController> GetFactory() => () => new ModuleController();

        public ModuleInfo GetModule(int moduleId, int tabId)
        {
            return Find(m => m.ModuleID == moduleId && (tabId == Null.NullInteger || m.TabID == tabId)).FirstOrDefault();
        }

        /// <summary>
        /// The ignoreCache argument is ignored, and the call gives the same result as the
        /// two-argument overload. In DNN, passing true reads the module past its cache, but this
        /// stub reads the site store directly every time.
        /// </summary>
        public ModuleInfo GetModule(int moduleId, int tabId, bool ignoreCache)
        {
            return GetModule(moduleId, tabId);
        }

        public ModuleInfo GetTabModule(int tabModuleId)
        {
            return Find(m => m.TabModuleID == tabModuleId).FirstOrDefault();
        }

        /// <summary>The modules on a page, by module id.</summary>
        public Dictionary<int, ModuleInfo> GetTabModules(int tabId)
        {
            return Find(m => m.TabID == tabId).ToDictionary(m => m.ModuleID);
        }

        public Hashtable GetModuleSettings(int moduleId)
        {
            return Read(SiteStore.ModuleSettings, moduleId);
        }

        public Hashtable GetTabModuleSettings(int tabModuleId)
        {
            return Read(SiteStore.TabModuleSettings, tabModuleId);
        }

        public void UpdateModuleSetting(int moduleId, string settingName, string settingValue)
        {
            Write(SiteStore.ModuleSettings, moduleId, settingName, settingValue);
        }

        public void UpdateTabModuleSetting(int tabModuleId, string settingName, string settingValue)
        {
            Write(SiteStore.TabModuleSettings, tabModuleId, settingName, settingValue);
        }

        public void DeleteModuleSetting(int moduleId, string settingName)
        {
            Write(SiteStore.ModuleSettings, moduleId, settingName, null);
        }

        public void DeleteTabModuleSetting(int tabModuleId, string settingName)
        {
            Write(SiteStore.TabModuleSettings, tabModuleId, settingName, null);
        }

        private static List<ModuleInfo> Find(Func<ModuleInfo, bool> match)
        {
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync) return SiteStore.Modules.Where(match).ToList();
        }

        private static Hashtable Read(Dictionary<int, Dictionary<string, string>> store, int id)
        {
            SiteStore.EnsureLoaded();
            var settings = new Hashtable(StringComparer.OrdinalIgnoreCase);
            lock (SiteStore.Sync)
                if (store.TryGetValue(id, out var values))
                    foreach (var pair in values) settings[pair.Key] = pair.Value;
            return settings;
        }

        private static void Write(Dictionary<int, Dictionary<string, string>> store, int id, string name, string value)
        {
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync)
            {
                if (!store.TryGetValue(id, out var values))
                    store[id] = values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (value == null) values.Remove(name);
                else values[name] = value;
                SiteStore.SaveSettings();
            }
        }
    }

    /// <summary>The base of a module's controls: its instance, page, portal and user, its resources and URLs.</summary>
    public class PortalModuleBase : UserControlBase, IModuleControl
    {
        private string localResourceFile;
        private ModuleInstanceContext moduleContext;

        public ModuleInstanceContext ModuleContext => moduleContext ?? (moduleContext = new ModuleInstanceContext(this));

        public ModuleInfo ModuleConfiguration
        {
            get { return ModuleContext.Configuration; }
            set { ModuleContext.Configuration = value; }
        }

        public int ModuleId => ModuleContext.ModuleId;
        public int TabId => ModuleContext.TabId;
        public int TabModuleId => ModuleContext.TabModuleId;
        public int PortalId => ModuleContext.PortalId;
        public UserInfo UserInfo => UserController.GetCurrentUserInfo();
        public int UserId => UserInfo.UserID;
        public PortalAliasInfo PortalAlias => PortalSettings?.PortalAlias;
        public bool IsEditable => ModuleContext.IsEditable;

        public Control Control => this;

        /// <summary>The control's folder, with a trailing slash.</summary>
        public string ControlPath => TemplateSourceDirectory + "/";

        /// <summary>The control's folder + App_LocalResources/ + its file name + .resx, unless set.</summary>
        public string LocalResourceFile
        {
            get
            {
                if (localResourceFile != null) return localResourceFile;
                string file = AppRelativeVirtualPath ?? ModuleConfiguration?.ModuleControl?.ControlSrc ?? GetType().Name + ".ascx";
                return ControlPath + "App_LocalResources/" + Path.GetFileName(file) + ".resx";
            }
            set { localResourceFile = value; }
        }

        public string EditUrl()
        {
            return ModuleContext.EditUrl("", "", "Edit");
        }

        public string EditUrl(string controlKey)
        {
            return ModuleContext.EditUrl("", "", controlKey);
        }

        public string EditUrl(string keyName, string keyValue)
        {
            return ModuleContext.EditUrl(keyName, keyValue, "Edit");
        }

        public string EditUrl(string keyName, string keyValue, string controlKey)
        {
            return ModuleContext.EditUrl(keyName, keyValue, controlKey);
        }

        public string EditUrl(string keyName, string keyValue, string controlKey, params string[] additionalParameters)
        {
            return ModuleContext.EditUrl(keyName, keyValue, controlKey, additionalParameters);
        }

        public int GetNextActionID()
        {
            return ModuleContext.GetNextActionID();
        }
    }

    /// <summary>A module's settings control: the host calls LoadSettings when it first shows it and UpdateSettings when the user saves.</summary>
    public class ModuleSettingsBase : PortalModuleBase
    {
        public virtual void LoadSettings()
        {
        }

        public virtual void UpdateSettings()
        {
        }
    }

    /// <summary>A module's part in the host's search: the documents changed since a date.</summary>
    public abstract class ModuleSearchBase
    {
        public abstract IList<SearchDocument> GetModifiedSearchDocuments(ModuleInfo moduleInfo, DateTime beginDateUtc);
    }
}

namespace DotNetNuke.Entities.Modules.Actions
{
    public class ModuleAction
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string CommandName { get; set; }
        public string CommandArgument { get; set; }
        public string Icon { get; set; }
        public string Url { get; set; }
        public bool UseActionEvent { get; set; }
        public SecurityAccessLevel Secure { get; set; }
        public bool Visible { get; set; }
        public bool NewWindow { get; set; }
    }

    public class ModuleActionCollection : Collection<ModuleAction>
    {
        public ModuleAction Add(int id, string title, string cmdName, string cmdArg, string icon, string url, bool useActionEvent, SecurityAccessLevel secure, bool visible, bool newWindow)
        {
            var action = new ModuleAction
            {
                ID = id, Title = title, CommandName = cmdName, CommandArgument = cmdArg, Icon = icon, Url = url,
                UseActionEvent = useActionEvent, Secure = secure, Visible = visible, NewWindow = newWindow
            };
            Add(action);
            return action;
        }
    }
}

namespace DotNetNuke.Entities.Modules.Settings
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ModuleSettingAttribute : Attribute
    {
    }
}

namespace DotNetNuke.Entities.Content
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class ContentItem
    {
    }
}

namespace DotNetNuke.Entities.Content.Common
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public static class ContentExtensions
    {
    }
}

namespace DotNetNuke.Entities.Controllers
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class HostController
    {
    }
}

namespace DotNetNuke.Entities.Host
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public static class Host
    {
    }
}

namespace DotNetNuke.Entities.Users
{
    public class UserInfo
    {
        private UserProfile profile;
        private UserMembership membership;

        public int UserID { get; set; } = Null.NullInteger;
        public int PortalID { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public bool IsSuperUser { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>The names of the user's roles.</summary>
        public string[] Roles { get; set; } = new string[0];

        public UserProfile Profile
        {
            get { return profile ?? (profile = new UserProfile()); }
            set { profile = value; }
        }

        public UserMembership Membership
        {
            get { return membership ?? (membership = new UserMembership(this)); }
            set { membership = value; }
        }

        /// <summary>Super users are in every role; everyone is in "All Users"; visitors are in "Unauthenticated Users" only.</summary>
        public bool IsInRole(string role)
        {
            if (IsSuperUser) return true;
            if (string.IsNullOrEmpty(role)) return false;
            if (role == "All Users") return true;
            if (UserID < 0) return role == "Unauthenticated Users";
            if (!Roles.Contains(role, StringComparer.OrdinalIgnoreCase)) return false;
            var roleInfo = RoleController.Instance.GetRoleByName(PortalID, role);
            lock (SiteStore.Sync)
                return roleInfo == null || !SiteStore.RoleExpiry.TryGetValue(Tuple.Create(UserID, roleInfo.RoleID), out DateTime expiry) || expiry > DateTime.Now;
        }
    }

    public class UserMembership
    {
        public UserMembership()
        {
        }

        public UserMembership(UserInfo user)
        {
        }

        public bool Approved { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsOnLine { get; set; }
        public string Password { get; set; }
    }

    /// <summary>The user's profile properties, by name.</summary>
    public class UserProfile
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string GetPropertyValue(string propName)
        {
            return properties.TryGetValue(propName, out string value) ? value : null;
        }

        public void SetProfileProperty(string propName, string propValue)
        {
            properties[propName] = propValue;
        }

        public string FirstName { get => GetPropertyValue("FirstName"); set => SetProfileProperty("FirstName", value); }
        public string LastName { get => GetPropertyValue("LastName"); set => SetProfileProperty("LastName", value); }
        public string Unit { get => GetPropertyValue("Unit"); set => SetProfileProperty("Unit", value); }
        public string Street { get => GetPropertyValue("Street"); set => SetProfileProperty("Street", value); }
        public string City { get => GetPropertyValue("City"); set => SetProfileProperty("City", value); }
        public string Region { get => GetPropertyValue("Region"); set => SetProfileProperty("Region", value); }
        public string Country { get => GetPropertyValue("Country"); set => SetProfileProperty("Country", value); }
        public string PostalCode { get => GetPropertyValue("PostalCode"); set => SetProfileProperty("PostalCode", value); }
        public string Telephone { get => GetPropertyValue("Telephone"); set => SetProfileProperty("Telephone", value); }
        public string PreferredLocale { get => GetPropertyValue("PreferredLocale"); set => SetProfileProperty("PreferredLocale", value); }

        public TimeZoneInfo PreferredTimeZone
        {
            get
            {
                string id = GetPropertyValue("PreferredTimeZone");
                try
                {
                    return string.IsNullOrEmpty(id) ? null : TimeZoneInfo.FindSystemTimeZoneById(id);
                }
                catch (TimeZoneNotFoundException)
                {
                    return null;
                }
            }
            set { SetProfileProperty("PreferredTimeZone", value?.Id); }
        }
    }

    /// <summary>The site's users, from the site store; passwords as the seed or CreateUser gave them.</summary>
    public class UserController
    {
        /// <summary>The signed-in user of the current request or thread, or a visitor (UserID -1).</summary>
        public static UserInfo GetCurrentUserInfo()
        {
            int portalId = PortalSettings.Current?.PortalId ?? 0;
            var identity = HttpContext.Current?.User?.Identity ?? Thread.CurrentPrincipal?.Identity;
            UserInfo user = identity != null && identity.IsAuthenticated ? GetUserByName(portalId, identity.Name) : null;
            return user ?? new UserInfo { PortalID = portalId };
        }

        public static UserInfo GetUserByName(int portalId, string username)
        {
            return Find(u => (u.PortalID == portalId || u.IsSuperUser) && string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        public static UserInfo GetUserById(int portalId, int userId)
        {
            return Find(u => (u.PortalID == portalId || u.IsSuperUser) && u.UserID == userId).FirstOrDefault();
        }

        public UserInfo GetUser(int portalId, int userId)
        {
            return GetUserById(portalId, userId);
        }

        /// <summary>Users whose name matches a LIKE pattern (% any text, _ one character), by name, one page of them.</summary>
        public static ArrayList GetUsersByUserName(int portalId, string userNameToMatch, int pageIndex, int pageSize, ref int totalRecords)
        {
            var pattern = new Regex("^" + Regex.Escape(userNameToMatch ?? "").Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
            var users = Find(u => u.PortalID == portalId && pattern.IsMatch(u.Username ?? "")).OrderBy(u => u.Username, StringComparer.OrdinalIgnoreCase).ToList();
            totalRecords = users.Count;
            return new ArrayList(users.Skip(pageIndex * pageSize).Take(pageSize).ToList());
        }

        /// <summary>Adds the user to the site with a new id, in the portal's registered users role.</summary>
        public static UserCreateStatus CreateUser(ref UserInfo user)
        {
            // Only the user name is checked here: a blank name or one already taken in the portal.
            // The password and e-mail are not validated. DNN's membership provider can reject a
            // user with statuses such as InvalidPassword, which this stub never returns.
            if (string.IsNullOrWhiteSpace(user.Username)) return UserCreateStatus.InvalidUserName;
            lock (SiteStore.Sync)
            {
                if (GetUserByName(user.PortalID, user.Username) != null) return UserCreateStatus.UsernameAlreadyExists;
                user.UserID = SiteStore.Users.Select(u => u.UserID).DefaultIfEmpty(0).Max() + 1;
                string registered = new PortalSettings(user.PortalID).RegisteredRoleName;
                if (!user.Roles.Contains(registered)) user.Roles = user.Roles.Concat(new[] { registered }).ToArray();
                if (user.Membership.CreatedDate == DateTime.MinValue) user.Membership.CreatedDate = DateTime.Now;
                SiteStore.Users.Add(user);
            }
            return UserCreateStatus.Success;
        }

        public static string GeneratePassword()
        {
            return GeneratePassword(10);
        }

        public static string GeneratePassword(int length)
        {
            const string chars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            var bytes = new byte[length];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(bytes);
            return new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
        }

        /// <summary>The host's sign-in: checks the password and, when it fits, sets the forms sign-in cookie. Null when it doesn't.</summary>
        public static UserInfo UserLogin(int portalId, string username, string password, bool createPersistentCookie)
        {
            var user = GetUserByName(portalId, username);
            // The password is compared as the store holds it, as plain text and case-sensitive.
            // DNN checks it through its membership provider, which keeps hashed passwords and
            // counts failed attempts toward lock-out. This stub records nothing on a failed
            // sign-in and just returns null.
            if (user == null || user.IsDeleted || !user.Membership.Approved || user.Membership.Password != password) return null;
            FormsAuthentication.SetAuthCookie(user.Username, createPersistentCookie);
            return user;
        }

        private static List<UserInfo> Find(Func<UserInfo, bool> match)
        {
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync) return SiteStore.Users.Where(match).ToList();
        }
    }
}
