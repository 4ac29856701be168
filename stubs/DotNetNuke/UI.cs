// Stand-in for the DNN host: the module control contract and context, and the text editor and URL controls used from markup.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Security.Permissions;

namespace DotNetNuke.UI.Modules
{
    public interface IModuleControl
    {
        Control Control { get; }
        string ControlPath { get; }
        string LocalResourceFile { get; set; }
        ModuleInstanceContext ModuleContext { get; }
    }

    /// <summary>A module control's instance: its configuration, ids, edit rights and URLs.</summary>
    public class ModuleInstanceContext
    {
        private int nextActionId;

        public ModuleInstanceContext()
        {
        }

        public ModuleInstanceContext(IModuleControl moduleControl)
        {
        }

        public ModuleInfo Configuration { get; set; }
        public int ModuleId => Configuration?.ModuleID ?? Null.NullInteger;
        public int TabId => Configuration?.TabID ?? Null.NullInteger;
        public int TabModuleId => Configuration?.TabModuleID ?? Null.NullInteger;
        public int PortalId => Configuration?.PortalID ?? PortalSettings?.PortalId ?? Null.NullInteger;
        public PortalSettings PortalSettings => PortalSettings.Current;
        public bool IsEditable => ModulePermissionController.CanEditModuleContent(Configuration);

        public int GetNextActionID()
        {
            return ++nextActionId;
        }

        /// <summary>The page's URL for one of the module's controls: ctl=controlKey ("Edit" when empty), mid, then keyName=keyValue and the other parameters.</summary>
        public string EditUrl(string keyName, string keyValue, string controlKey, params string[] additionalParameters)
        {
            var parameters = new List<string> { "mid=" + ModuleId };
            if (!string.IsNullOrEmpty(keyName) && !string.IsNullOrEmpty(keyValue)) parameters.Add(keyName + "=" + keyValue);
            parameters.AddRange(additionalParameters ?? new string[0]);
            return Globals.NavigateURL(TabId, string.IsNullOrEmpty(controlKey) ? "Edit" : controlKey, parameters.ToArray());
        }
    }
}

namespace DotNetNuke.UI.UserControls
{
    /// <summary>The host's text editor: a plain text area (RichText) whose text is the editor's Text.</summary>
    public class TextEditor : UserControl
    {
        public TextEditor()
        {
            RichText = new TextBox { ID = "RichText", TextMode = TextBoxMode.MultiLine, Rows = 12, Columns = 80 };
            Controls.Add(RichText);
        }

        public TextBox RichText { get; }

        public string Text
        {
            get { return RichText.Text; }
            set { RichText.Text = value; }
        }

        public Unit Width
        {
            get { return RichText.Width; }
            set { RichText.Width = value; }
        }

        public Unit Height
        {
            get { return RichText.Height; }
            set { RichText.Height = value; }
        }
    }

    /// <summary>The host's link picker: a text box for a URL, a path under the portal's home folder or FileID=n.</summary>
    public class UrlControl : UserControl
    {
        private readonly TextBox box = new TextBox { ID = "Url" };

        public UrlControl()
        {
            Controls.Add(box);
        }

        public string Url
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>The file extensions offered, comma separated.</summary>
        public string FileFilter { get; set; }
    }
}

namespace DotNetNuke.UI.Skins
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class Skin : UserControl
    {
    }
}

namespace DotNetNuke.UI.Skins.Controls
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class ModuleMessage : UserControl
    {
    }
}

namespace DotNetNuke.UI.Utilities
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public static class ClientAPI
    {
    }
}

namespace DotNetNuke.Web.UI.WebControls
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public class DnnFormEditor : WebControl
    {
    }
}
