// Stand-in for the DNN host: access levels, user creation status, module permissions and roles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using DotNetNuke.Framework;
using DotNetNuke.Security.Roles;

namespace DotNetNuke.Security
{
    public enum SecurityAccessLevel
    {
        Anonymous = -1,
        View = 0,
        Edit = 1,
        Admin = 2,
        Host = 3
    }
}

namespace DotNetNuke.Security.Membership
{
    public enum UserCreateStatus
    {
        Success,
        InvalidUserName,
        UsernameAlreadyExists
    }
}

namespace DotNetNuke.Security.Permissions
{
    public class ModulePermissionInfo
    {
        private string permissionKey;

        public int ModuleID { get; set; }
        public int PermissionID { get; set; }

        /// <summary>VIEW or EDIT; DNN's permission table numbers the module's VIEW permission 1 and EDIT 2.</summary>
        public string PermissionKey
        {
            get { return permissionKey ?? (PermissionID == 1 ? "VIEW" : PermissionID == 2 ? "EDIT" : null); }
            set { permissionKey = value; }
        }

        public int RoleID { get; set; } = -1;
        public int UserID { get; set; } = -1;
        public bool AllowAccess { get; set; }
    }

    public class ModulePermissionCollection : Collection<ModulePermissionInfo>
    {
    }

    public class ModulePermissionController
    {
        /// <summary>Keeps the module's permissions for every page it is on.</summary>
        public static void SaveModulePermissions(ModuleInfo module)
        {
            // DNN writes module permissions to its database, but this stub only gives each
            // in-memory copy of the module a copy of the given list. The permissions therefore
            // last only until SiteStore.Reload or a restart.
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync)
                foreach (var stored in SiteStore.Modules.Where(m => m.ModuleID == module.ModuleID))
                {
                    var permissions = new ModulePermissionCollection();
                    foreach (var permission in module.ModulePermissions) permissions.Add(permission);
                    stored.ModulePermissions = permissions;
                }
        }

        /// <summary>Super users and the portal's administrators may edit every module; other users through an EDIT permission of one of their roles.</summary>
        public static bool CanEditModuleContent(ModuleInfo module)
        {
            var user = UserController.GetCurrentUserInfo();
            if (user.UserID < 0 || module == null) return false;
            if (user.IsSuperUser || user.IsInRole(new PortalSettings(module.PortalID).AdministratorRoleName)) return true;
            var stored = new ModuleController().GetModule(module.ModuleID, Null.NullInteger) ?? module;
            return stored.ModulePermissions.Any(p => p.AllowAccess && p.PermissionKey == "EDIT"
                && (p.UserID == user.UserID || RoleController.Instance.GetRoleById(module.PortalID, p.RoleID) is RoleInfo role && user.IsInRole(role.RoleName)));
        }

        /// <summary>Whether the current user may load a control of the given access level for the module.</summary>
        public static bool HasModuleAccess(SecurityAccessLevel accessLevel, string permissionKey, ModuleInfo module)
        {
            var user = UserController.GetCurrentUserInfo();
            switch (accessLevel)
            {
                // This stub ignores permissionKey and lets every user in at Anonymous and View. It
                // makes no check of the module's view permission as DNN does.
                case SecurityAccessLevel.Anonymous:
                case SecurityAccessLevel.View:
                    return true;
                case SecurityAccessLevel.Edit:
                    return CanEditModuleContent(module);
                case SecurityAccessLevel.Admin:
                    return user.UserID >= 0 && (user.IsSuperUser || user.IsInRole(new PortalSettings(module.PortalID).AdministratorRoleName));
                default:
                    return user.IsSuperUser;
            }
        }
    }
}

namespace DotNetNuke.Security.Permissions.Controls
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class ModulePermissionsGrid : System.Web.UI.Control
    {
    }
}

namespace DotNetNuke.Security.Roles
{
    public class RoleInfo
    {
        public int RoleID { get; set; } = -1;
        public int PortalID { get; set; }
        public string RoleName { get; set; }
        public string Description { get; set; }
    }

    public enum RoleStatus
    {
        Pending = -1,
        Disabled = 0,
        Approved = 1
    }

    public interface IRoleController
    {
        IList<RoleInfo> GetRoles(int portalId);
        RoleInfo GetRoleById(int portalId, int roleId);
        RoleInfo GetRoleByName(int portalId, string roleName);
        void AddUserRole(int portalId, int userId, int roleId, RoleStatus status, bool isOwner, DateTime effectiveDate, DateTime expiryDate);
    }

    /// <summary>The portal's roles, from the site store.</summary>
    public class RoleController : ServiceLocator<IRoleController, RoleController>, IRoleController
    {
        protected override Func<IRoleController> GetFactory() => () => new RoleController();

        public IList<RoleInfo> GetRoles(int portalId)
        {
            SiteStore.EnsureLoaded();
            lock (SiteStore.Sync) return SiteStore.Roles.Where(r => r.PortalID == portalId).ToList();
        }

        public RoleInfo GetRoleById(int portalId, int roleId)
        {
            return GetRoles(portalId).FirstOrDefault(r => r.RoleID == roleId);
        }

        public RoleInfo GetRoleByName(int portalId, string roleName)
        {
            return GetRoles(portalId).FirstOrDefault(r => string.Equals(r.RoleName, roleName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Puts an approved user in the role, until expiryDate unless that is Null.NullDate.</summary>
        public void AddUserRole(int portalId, int userId, int roleId, RoleStatus status, bool isOwner, DateTime effectiveDate, DateTime expiryDate)
        {
            var role = GetRoleById(portalId, roleId);
            var user = UserController.GetUserById(portalId, userId);
            // In this stub only an Approved status changes anything, and effectiveDate and isOwner
            // are ignored. DNN records the user role with its status, effective date and owner
            // flag.
            if (role == null || user == null || status != RoleStatus.Approved) return;
            lock (SiteStore.Sync)
            {
                if (!user.Roles.Contains(role.RoleName, StringComparer.OrdinalIgnoreCase)) user.Roles = user.Roles.Concat(new[] { role.RoleName }).ToArray();
                var key = Tuple.Create(userId, roleId);
                if (expiryDate == Null.NullDate) SiteStore.RoleExpiry.Remove(key);
                else SiteStore.RoleExpiry[key] = expiryDate;
            }
        }
    }
}
