// Stand-in for the DNN host: the site (portals, pages, module instances, users, roles, settings) held in memory, seeded from one JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Users;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Security.Roles;
using Newtonsoft.Json;

#pragma warning disable CS0649 // the seed classes are filled by the JSON reader

namespace DotNetNuke.Common
{
    /// <summary>
    /// What a DNN database holds for the module: read once from <see cref="SeedFile"/>, then kept in memory.
    /// Seed format: { "portals": [...], "roles": [...], "users": [...], "tabs": [...], "modules": [...] } (see the README).
    /// </summary>
    public static class SiteStore
    {
        /// <summary>The seed file: app-relative (~/...) under the application folder, or a physical path.</summary>
        public static string SeedFile { get; set; } = "~/App_Data/site.json";

        /// <summary>Where module and tab-module settings are kept between runs of the site, as DNN keeps them in its database.</summary>
        public static string SettingsFile { get; set; } = "~/App_Data/settings.json";

        internal static readonly object Sync = new object();
        private static bool loaded;

        internal static List<PortalInfo> Portals = new List<PortalInfo>();
        internal static List<RoleInfo> Roles = new List<RoleInfo>();
        internal static List<UserInfo> Users = new List<UserInfo>();
        internal static List<TabInfo> Tabs = new List<TabInfo>();
        internal static List<ModuleInfo> Modules = new List<ModuleInfo>();
        internal static Dictionary<int, Dictionary<string, string>> ModuleSettings = new Dictionary<int, Dictionary<string, string>>();
        internal static Dictionary<int, Dictionary<string, string>> TabModuleSettings = new Dictionary<int, Dictionary<string, string>>();
        /// <summary>Role expiry dates by (userId, roleId), for roles given with an expiry.</summary>
        internal static Dictionary<Tuple<int, int>, DateTime> RoleExpiry = new Dictionary<Tuple<int, int>, DateTime>();

        /// <summary>Reads the seed file again, dropping everything held in memory.</summary>
        public static void Reload()
        {
            lock (Sync)
            {
                // Reload rebuilds users, roles and modules from the seed file. Role grants, role
                // expiries and module permissions made at run time are lost, because only module
                // and tab-module settings are written to a file.
                loaded = false;
                EnsureLoaded();
            }
        }

        internal static void EnsureLoaded()
        {
            if (loaded) return;
            lock (Sync)
            {
                if (loaded) return;
                var seed = new Seed();
                string path = PathResolver.MapPath(SeedFile);
                // With no seed file, the stub starts with an empty site that holds only portal 0,
                // where DNN would read the site from its database.
                if (path != null && File.Exists(path))
                    seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(path)) ?? seed;
                if (seed.Portals.Count == 0)
                    seed.Portals.Add(new PortalInfo { PortalID = 0, PortalName = "My Website" });

                Portals = seed.Portals;
                Roles = seed.Roles;
                Tabs = seed.Tabs;
                Users = seed.Users.Select(u => u.ToUser()).ToList();
                Modules = seed.Modules.Select(m => m.ToModule()).ToList();
                ModuleSettings = seed.Modules.ToDictionary(m => m.ModuleId, m => Settings(m.ModuleSettings));
                TabModuleSettings = seed.Modules.ToDictionary(m => m.TabModuleId, m => Settings(m.TabModuleSettings));
                RoleExpiry = new Dictionary<Tuple<int, int>, DateTime>();
                string saved = PathResolver.MapPath(SettingsFile);
                if (saved != null && File.Exists(saved))
                {
                    var kept = JsonConvert.DeserializeObject<SavedSettings>(File.ReadAllText(saved));
                    foreach (var pair in kept.Module) ModuleSettings[pair.Key] = Settings(pair.Value);
                    foreach (var pair in kept.TabModule) TabModuleSettings[pair.Key] = Settings(pair.Value);
                }
                loaded = true;
            }
        }

        private static Dictionary<string, string> Settings(Dictionary<string, string> from)
        {
            return new Dictionary<string, string>(from ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Writes the module and tab-module settings to <see cref="SettingsFile"/>; call inside the lock.</summary>
        internal static void SaveSettings()
        {
            string path = PathResolver.MapPath(SettingsFile);
            // When the settings folder is missing, the settings are not written and no error is
            // raised. DNN keeps each setting in its database as it is set; here the settings then
            // last only until Reload or a restart.
            if (path == null || !Directory.Exists(Path.GetDirectoryName(path))) return;
            File.WriteAllText(path, JsonConvert.SerializeObject(new SavedSettings { Module = ModuleSettings, TabModule = TabModuleSettings }));
        }

        private class SavedSettings
        {
            public Dictionary<int, Dictionary<string, string>> Module = new Dictionary<int, Dictionary<string, string>>();
            public Dictionary<int, Dictionary<string, string>> TabModule = new Dictionary<int, Dictionary<string, string>>();
        }

        internal static PortalInfo Portal(int portalId)
        {
            EnsureLoaded();
            lock (Sync) return Portals.FirstOrDefault(p => p.PortalID == portalId);
        }

        private class Seed
        {
            public List<PortalInfo> Portals = new List<PortalInfo>();
            public List<RoleInfo> Roles = new List<RoleInfo>();
            public List<SeedUser> Users = new List<SeedUser>();
            public List<TabInfo> Tabs = new List<TabInfo>();
            public List<SeedModule> Modules = new List<SeedModule>();
        }

        private class SeedUser
        {
            public int UserId, PortalId;
            public string Username, Password, Email, FirstName, LastName, DisplayName;
            public bool IsSuperUser;
            public List<string> Roles = new List<string>();
            public Dictionary<string, string> Profile = new Dictionary<string, string>();

            public UserInfo ToUser()
            {
                var user = new UserInfo
                {
                    UserID = UserId, PortalID = PortalId, Username = Username, Email = Email, FirstName = FirstName,
                    LastName = LastName, DisplayName = DisplayName ?? (FirstName + " " + LastName).Trim(),
                    IsSuperUser = IsSuperUser, Roles = Roles.ToArray()
                };
                user.Membership.Password = Password;
                user.Membership.Approved = true;
                foreach (var p in Profile) user.Profile.SetProfileProperty(p.Key, p.Value);
                return user;
            }
        }

        private class SeedModule
        {
            public int ModuleId, TabModuleId, TabId, PortalId;
            public string ModuleTitle, ModuleDefinition, ControlSrc;
            public Dictionary<string, string> ModuleSettings, TabModuleSettings;

            public ModuleInfo ToModule()
            {
                return new ModuleInfo
                {
                    ModuleID = ModuleId, TabModuleID = TabModuleId, TabID = TabId, PortalID = PortalId, ModuleTitle = ModuleTitle,
                    ModuleDefinition = new ModuleDefinitionInfo { DefinitionName = ModuleDefinition, FriendlyName = ModuleDefinition },
                    ModuleControl = new ModuleControlInfo { ControlKey = "", ControlSrc = ControlSrc },
                    ModulePermissions = new ModulePermissionCollection()
                };
            }
        }
    }

    /// <summary>Maps app-relative, app-rooted or relative paths to files, matching each folder and file name without regard to case, as a Windows host would.</summary>
    internal static class PathResolver
    {
        public static string MapPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            path = path.Split('?')[0];
            if (Path.IsPathRooted(path) && (File.Exists(path) || Directory.Exists(path))) return path;
            string relative = path;
            if (relative.StartsWith("~")) relative = relative.Substring(1);
            else if (relative.StartsWith("/") && Globals.ApplicationPath.Length > 0
                && relative.StartsWith(Globals.ApplicationPath + "/", StringComparison.OrdinalIgnoreCase))
                relative = relative.Substring(Globals.ApplicationPath.Length);

            string current = Globals.ApplicationMapPath.TrimEnd('/', '\\');
            foreach (string part in relative.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string exact = Path.Combine(current, part);
                if (File.Exists(exact) || Directory.Exists(exact) || !Directory.Exists(current))
                {
                    current = exact;
                    continue;
                }
                string match = Directory.EnumerateFileSystemEntries(current)
                    .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                current = match ?? exact;
            }
            return current;
        }
    }
}
