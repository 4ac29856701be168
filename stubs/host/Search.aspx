<%@ Page Language="C#" Inherits="DotNetNuke.Framework.CDefault" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="DotNetNuke.Common" %>
<%@ Import Namespace="DotNetNuke.Entities.Modules" %>
<%@ Import Namespace="DotNetNuke.Entities.Portals" %>
<%@ Import Namespace="DotNetNuke.Entities.Tabs" %>
<%@ Import Namespace="DotNetNuke.Services.Search.Entities" %>
<%-- Part of the host example standing in for the DNN host: the site search. Each module on the site whose manifest names a
     business controller (a ModuleSearchBase) gives its documents; those whose title, description or body hold ?q are listed. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        string word = Request.QueryString["q"];
        if (!IsPostBack) txtSearch.Text = word;
        if (string.IsNullOrEmpty(word)) return;
        var portalId = PortalSettings.Current.PortalId;
        var modules = new ModuleController();
        var documents = new List<SearchDocument>();
        foreach (var tab in TabController.GetPortalTabs(portalId, -1, false, true))
            foreach (var module in modules.GetTabModules(tab.TabID).Values.Where(m => !m.IsDeleted))
            {
                string controllerClass = HostManifest.GetBusinessControllerClass(module.ModuleDefinition.DefinitionName);
                var controller = string.IsNullOrEmpty(controllerClass) ? null : Activator.CreateInstance(Type.GetType(controllerClass, true)) as ModuleSearchBase;
                if (controller != null) documents.AddRange(controller.GetModifiedSearchDocuments(module, DateTime.MinValue));
            }
        Results.DataSource = documents.Where(d => d.IsActive && new[] { d.Title, d.Description, d.Body }
            .Any(text => text != null && text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0))
            .Select(d => new { d.Title, d.Description, Url = HttpUtility.HtmlAttributeEncode(Globals.NavigateURL(d.TabId, "", d.QueryString)) }).ToList();
        Results.DataBind();
    }

    protected void cmdSearch_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Search.aspx?q=" + HttpUtility.UrlEncode(txtSearch.Text), true);
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Search</title>
</head>
<body>
    <form id="Form" runat="server">
        <p><a href="Default.aspx">Home</a></p>
        <p><asp:TextBox ID="txtSearch" runat="server" /> <asp:Button ID="cmdSearch" runat="server" Text="Search" OnClick="cmdSearch_Click" /></p>
        <asp:Repeater ID="Results" runat="server">
            <HeaderTemplate><ul class="results"></HeaderTemplate>
            <ItemTemplate><li><a href="<%# Eval("Url") %>"><%# HttpUtility.HtmlEncode((string)Eval("Title")) %></a> <%# HttpUtility.HtmlEncode((string)Eval("Description")) %></li></ItemTemplate>
            <FooterTemplate></ul></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
