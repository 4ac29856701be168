using System;
using System.Collections.Generic;

namespace EventPlannerModule.Tests.Support
{
    /// <summary>
    /// The main module is used once its settings are saved (till then its view asks to "complete the settings"): saves
    /// them as an administrator does, on the settings page with its defaults.
    /// </summary>
    public static class ModuleSetup
    {
        private static bool configured;

        /// <summary>A browser signed in as the site's administrator.</summary>
        public static Browser Admin()
        {
            return new Browser().SignIn("admin", "admin");
        }

        /// <summary>Saves the settings of the main module (page 1, module 1) with their defaults, unless they are saved already.</summary>
        public static void EnsureConfigured()
        {
            if (configured) return;
            using (var admin = Admin())
            {
                admin.Get("Default.aspx?tabid=1&mid=1&ctl=Module");
                if (AdminEmail(admin) == "") SaveSettings(admin, 1, 1);
                if (AdminEmail(admin) == "") throw new InvalidOperationException("The module's settings were not saved");
            }
            configured = true;
        }

        /// <summary>
        /// Opens the settings page of a module and saves it with the changes given (by control ID); the admin email the
        /// page requires is filled in when it is empty. Returns the page as it stands after the save.
        /// </summary>
        public static string SaveSettings(Browser admin, int tabId, int moduleId, IDictionary<string, string> changes = null)
        {
            admin.Get($"Default.aspx?tabid={tabId}&mid={moduleId}&ctl=Module");
            var all = new Dictionary<string, string>(changes ?? new Dictionary<string, string>());
            if (AdminEmail(admin) == "" && !all.ContainsKey("txtAdminEmail")) all["txtAdminEmail"] = "admin@example.com";
            return admin.PostBack("$target:cmdUpdate", all);
        }

        private static string AdminEmail(Browser admin)
        {
            var fields = Browser.FormFields(admin.Html);
            return fields.TryGetValue(Browser.FieldName(fields, "txtAdminEmail"), out var email) ? email : "";
        }
    }
}
