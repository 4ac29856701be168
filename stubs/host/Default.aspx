<%@ Page Language="C#" Inherits="DotNetNuke.Framework.CDefault" %>
<%@ Import Namespace="System.IO" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="DotNetNuke.Common" %>
<%@ Import Namespace="DotNetNuke.Entities.Modules" %>
<%@ Import Namespace="DotNetNuke.Entities.Portals" %>
<%@ Import Namespace="DotNetNuke.Entities.Tabs" %>
<%@ Import Namespace="DotNetNuke.Entities.Users" %>
<%@ Import Namespace="DotNetNuke.Security" %>
<%@ Import Namespace="DotNetNuke.Security.Permissions" %>
<%@ Import Namespace="DotNetNuke.Services.Exceptions" %>
<%-- Part of the host example standing in for the DNN host: shows the modules of the page ?tabid with their view controls,
     or, with ?mid and ?ctl, the one control the manifest registers for that key (ctl=Module: the module's settings control). --%>
<script runat="server">
    private ModuleSettingsBase settingsControl;

    /// <summary>A module's container; its controls' names start with ctr{ModuleId}$, as in DNN.</summary>
    private class Container : Panel, INamingContainer
    {
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        var portal = PortalSettings.Current;
        var tab = portal.ActiveTab;
        foreach (var page in TabController.GetPortalTabs(portal.PortalId, -1, false, false))
            AddLink(Menu, page.TabName, Globals.NavigateURL(page.TabID));
        AddLink(Menu, "Search", "~/Search.aspx");
        var user = portal.UserInfo;
        SignIn.Text = user.UserID < 0 ? "Sign in" : "Sign out (" + user.Username + ")";
        SignIn.NavigateUrl = user.UserID < 0 ? Globals.LoginURL(Request.RawUrl, false) : "~/Login.aspx?logoff=true";
        if (tab == null)
        {
            Response.StatusCode = 404;
            return;
        }
        Title = tab.TabName + " - " + portal.PortalName;

        var modules = new ModuleController();
        string ctl = Request.QueryString["ctl"];
        if (string.IsNullOrEmpty(ctl))
        {
            foreach (var module in modules.GetTabModules(tab.TabID).Values.OrderBy(m => m.TabModuleID))
                AddModule(module, "");
            return;
        }
        int mid;
        int.TryParse(Request.QueryString["mid"], out mid);
        var shown = modules.GetModule(mid, tab.TabID);
        if (shown == null)
            Panes.Controls.Add(new LiteralControl("<p>There is no module " + mid + " on this page.</p>"));
        else
            AddModule(shown, ctl.Equals("Module", StringComparison.OrdinalIgnoreCase) ? "Settings" : ctl);
    }

    /// <summary>Adds a container with the module's title, its actions and the control registered for the key.</summary>
    private void AddModule(ModuleInfo module, string controlKey)
    {
        var container = new Container { ID = "ctr" + module.ModuleID, CssClass = "DnnModule" };
        Panes.Controls.Add(container);
        container.Controls.Add(new LiteralControl("<h2>" + HttpUtility.HtmlEncode(module.ModuleTitle) + "</h2>"));
        string definition = module.ModuleDefinition.DefinitionName;
        var control = HostManifest.GetControl(definition, controlKey);
        if (control == null)
        {
            container.Controls.Add(new LiteralControl("<p>The manifest registers no control '" + HttpUtility.HtmlEncode(controlKey) + "' for " + HttpUtility.HtmlEncode(definition) + ".</p>"));
            return;
        }
        var configuration = module.Clone();
        configuration.ModuleControl = control;
        if (!ModulePermissionController.HasModuleAccess(control.ControlType, "EDIT", configuration))
        {
            if (UserController.GetCurrentUserInfo().UserID < 0) Response.Redirect(Globals.LoginURL(Request.RawUrl, false), true);
            container.Controls.Add(new LiteralControl("<p>Access denied.</p>"));
            return;
        }
        var actions = new Panel { ID = "actions", CssClass = "actions" };
        container.Controls.Add(actions);
        try
        {
            var moduleControl = (PortalModuleBase)LoadControl("~/" + control.ControlSrc);
            moduleControl.ID = Path.GetFileNameWithoutExtension(control.ControlSrc);
            moduleControl.ModuleConfiguration = configuration;
            container.Controls.Add(moduleControl);
            var actionable = moduleControl as IActionable;
            if (actionable != null)
                foreach (var action in actionable.ModuleActions.Where(a => a.Visible && ModulePermissionController.HasModuleAccess(a.Secure, "EDIT", configuration)))
                    AddLink(actions, action.Title, action.Url);
            if (controlKey == "" && HostManifest.GetControl(definition, "Settings") != null && ModulePermissionController.HasModuleAccess(SecurityAccessLevel.Edit, "EDIT", configuration))
                AddLink(actions, "Settings", Globals.NavigateURL(module.TabID, "Module", "mid=" + module.ModuleID));
            if (controlKey == "Settings")
            {
                settingsControl = (ModuleSettingsBase)moduleControl;
                var update = new LinkButton { ID = "cmdUpdate", Text = "Update" };
                update.Click += (sender, args) => settingsControl.UpdateSettings();
                container.Controls.Add(update);
                AddLink(container, "Cancel", Globals.NavigateURL(module.TabID));
            }
        }
        catch (Exception exc)
        {
            Exceptions.ProcessModuleLoadException(container, exc);
        }
    }

    private static void AddLink(Control parent, string text, string url)
    {
        parent.Controls.Add(new HyperLink { Text = text, NavigateUrl = url });
        parent.Controls.Add(new LiteralControl(" "));
    }

    protected override void OnLoad(EventArgs e)
    {
        if (settingsControl != null && !IsPostBack) settingsControl.LoadSettings();
        base.OnLoad(e);
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Home</title>
</head>
<body>
    <form id="Form" runat="server" enctype="multipart/form-data">
        <div class="menu">
            <asp:PlaceHolder ID="Menu" runat="server" />
            <asp:HyperLink ID="SignIn" runat="server" />
        </div>
        <asp:PlaceHolder ID="Panes" runat="server" />
    </form>
</body>
</html>
