<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="DotNetNuke.Entities.Users" %>
<%@ Import Namespace="DotNetNuke.Services.Scheduling" %>
<%-- Part of the host example standing in for the DNN host: the scheduler's "Run Now", for every enabled item at once, for
     administrators. It waits while the timer's own run of the items (Global.asax) finishes, then lists the runs. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        var user = UserController.GetCurrentUserInfo();
        if (!user.IsSuperUser && !user.IsInRole("Administrators")) { Response.StatusCode = 403; Response.End(); }
        var scheduler = SchedulingProvider.Instance();
        var runs = new List<ScheduleHistoryItem>();
        for (int i = 0; i < 300 && runs.Count == 0; i++)
        {
            bool any = false;
            foreach (ScheduleItem item in scheduler.GetSchedule())
                if (item.Enabled) { item.NextStart = DateTime.Now; any = true; }
            if (!any) break;
            runs = scheduler.RunDueItems();
            if (runs.Count == 0) System.Threading.Thread.Sleep(100);
        }
        Runs.DataSource = runs;
        Runs.DataBind();
    }
</script>
<html><body>
<h1>Scheduler: run now</h1>
<asp:Repeater ID="Runs" runat="server">
    <HeaderTemplate><table><tr><th>Task</th><th>Succeeded</th><th>Notes</th></tr></HeaderTemplate>
    <ItemTemplate><tr><td><%# Eval("FriendlyName") ?? Eval("TypeFullName") %></td><td><%# Eval("Succeeded") %></td><td><%# HttpUtility.HtmlEncode((string)Eval("LogNotes")) %></td></tr></ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
</asp:Repeater>
</body></html>
