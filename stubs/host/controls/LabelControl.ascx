<%@ Control Language="C#" %>
<%@ Import Namespace="DotNetNuke.Services.Localization" %>
<%@ Import Namespace="DotNetNuke.UI.Modules" %>
<%-- Part of the host example standing in for the DNN host: DNN's label control in its plainest form. It shows the text of
     ResourceKey (ResourceKey.Text, its ID when unset) from the hosting module control's resource file, with ResourceKey.Help as
     its title, as the label of the control named ControlName. --%>
<script runat="server">
    public string ResourceKey { get; set; }
    public string ControlName { get; set; }
    public string Suffix { get; set; }
    public string Text { get; set; }
    public string HelpText { get; set; }

    protected override void Render(HtmlTextWriter writer)
    {
        Control parent = Parent;
        while (parent != null && !(parent is IModuleControl)) parent = parent.Parent;
        string resourceFile = parent == null ? null : ((IModuleControl)parent).LocalResourceFile;
        string key = string.IsNullOrEmpty(ResourceKey) ? ID : ResourceKey;
        string text = Localization.GetString(key, resourceFile) ?? Text ?? key;
        string help = Localization.GetString(key + ".Help", resourceFile) ?? HelpText;
        Control target = string.IsNullOrEmpty(ControlName) ? null : NamingContainer.FindControl(ControlName);
        if (target != null) writer.AddAttribute(HtmlTextWriterAttribute.For, target.ClientID);
        if (!string.IsNullOrEmpty(help)) writer.AddAttribute(HtmlTextWriterAttribute.Title, help);
        writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
        writer.AddAttribute(HtmlTextWriterAttribute.Class, "dnnLabel");
        writer.RenderBeginTag(HtmlTextWriterTag.Label);
        writer.WriteEncodedText(text + Suffix);
        writer.RenderEndTag();
    }
</script>
