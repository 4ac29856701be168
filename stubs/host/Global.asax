<%@ Application Language="C#" %>
<%@ Import Namespace="DotNetNuke.Services.Scheduling" %>
<%-- Part of the host example standing in for the DNN host: at start, PDFsharp gets a font resolver (Linux has no Windows
     fonts) and the scheduler's due items run every 30 seconds. --%>
<script runat="server">
    private static System.Threading.Timer scheduler;

    protected void Application_Start(object sender, EventArgs e)
    {
        PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        scheduler = new System.Threading.Timer(state => SchedulingProvider.Instance().RunDueItems(), null, 30000, 30000);
    }

    protected void Application_End(object sender, EventArgs e)
    {
        if (scheduler != null) scheduler.Dispose();
    }
</script>
