<%@ Page Language="C#" %>
<%@ Import Namespace="DotNetNuke.Entities.Portals" %>
<%@ Import Namespace="DotNetNuke.Entities.Users" %>
<%-- Part of the host example standing in for the DNN host: signs a user of the seed in (or out, with ?logoff=true) and returns to ?returnurl. --%>
<script runat="server">
    private string ReturnUrl
    {
        get
        {
            string url = Request.QueryString["returnurl"];
            return string.IsNullOrEmpty(url) ? ResolveUrl("~/Default.aspx") : url;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["logoff"] == "true")
        {
            FormsAuthentication.SignOut();
            Response.Redirect(ReturnUrl, true);
        }
    }

    protected void cmdLogin_Click(object sender, EventArgs e)
    {
        var user = UserController.UserLogin(PortalSettings.Current.PortalId, txtUsername.Text, txtPassword.Text, false);
        if (user == null)
            lblMessage.Text = "The user name or password is wrong.";
        else
            Response.Redirect(ReturnUrl, true);
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sign in</title>
</head>
<body>
    <form id="Form" runat="server">
        <p><asp:Label runat="server" AssociatedControlID="txtUsername" Text="User name:" /> <asp:TextBox ID="txtUsername" runat="server" /></p>
        <p><asp:Label runat="server" AssociatedControlID="txtPassword" Text="Password:" /> <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="cmdLogin" runat="server" Text="Sign in" OnClick="cmdLogin_Click" /> <asp:Label ID="lblMessage" runat="server" /></p>
    </form>
</body>
</html>
