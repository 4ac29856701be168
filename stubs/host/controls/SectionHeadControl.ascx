<%@ Control Language="C#" %>
<%@ Import Namespace="DotNetNuke.Services.Localization" %>
<%@ Import Namespace="DotNetNuke.UI.Modules" %>
<%-- Part of the host example standing in for the DNN host: DNN's section head in its plainest form, a heading showing
     ResourceKey's text (ResourceKey.Text, else Text) from the hosting module control's resource file above the section
     named Section. --%>
<script runat="server">
    public string ResourceKey { get; set; }
    public string Text { get; set; }
    public string Section { get; set; }
    public bool IncludeRule { get; set; }
    public bool IsExpanded { get; set; }

    protected override void Render(HtmlTextWriter writer)
    {
        Control parent = Parent;
        while (parent != null && !(parent is IModuleControl)) parent = parent.Parent;
        string resourceFile = parent == null ? null : ((IModuleControl)parent).LocalResourceFile;
        writer.AddAttribute(HtmlTextWriterAttribute.Class, "dnnFormSectionHead");
        writer.RenderBeginTag(HtmlTextWriterTag.H3);
        writer.WriteEncodedText(Localization.GetString(ResourceKey, resourceFile) ?? Text ?? ResourceKey);
        writer.RenderEndTag();
    }
</script>
