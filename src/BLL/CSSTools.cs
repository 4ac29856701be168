using System;
using System.Web;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Entities.Modules;
using DotNetNuke.UI.Modules;
using System.Web.UI.WebControls;
using DotNetNuke.UI.Utilities;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.UI.Skins.Controls;
using DotNetNuke.Entities.Users;
using System.Reflection;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Web.Client.ClientResourceManagement;

namespace EventPlannerModule.BLL
{
    public class CSSTools
    {


        public static void AddCss(Page page, int portalId, bool loadAdminCss)
        {
            ClientResourceManager.RegisterStyleSheet(page, Globals.ResolveUrl("~/DesktopModules/eventplannermodule/Template/module.css"));
            ClientResourceManager.RegisterStyleSheet(page, Globals.ResolveUrl("~/DesktopModules/eventplannermodule/Template/theme.css"));

            if(loadAdminCss)
                AddAdminCss(page, portalId);


       }

        public static void AddAdminCss(Page page, int portalId)
        {
            ClientResourceManager.RegisterStyleSheet(page, Globals.ResolveUrl("~/DesktopModules/eventplannermodule/Template/jquery.dmenu.css"));
            ClientResourceManager.RegisterStyleSheet(page, Globals.ResolveUrl("~/DesktopModules/eventplannermodule/Template/jquery-ui-1.8.6.custom.css"));

        }

        /// <summary>
        /// This function will safely fetch the version of the running DNN assembly
        /// </summary>
        /// <param name="major">Out param for major</param>
        /// <param name="minor">Out param for minor</param>
        /// <param name="revision">Out param for revision</param>
        /// <param name="build">Out param for build</param>
        /// <returns>True if a version was found</returns>
        public static bool SafeDNNVersion(out int major, out int minor, out int revision, out int build)
        {
            // skip any binding redirect tricks, just return what is running
            Version version = Assembly.GetAssembly(typeof(Globals)).GetName().Version;

            if (version != null)
            {
                major = version.Major;
                minor = version.Minor;
                build = version.Build;
                revision = version.Revision;
                return true;
            }
            else
            {
                major = 0;
                minor = 0;
                build = 0;
                revision = 0;
                return false;
            }
        }
    }
}
