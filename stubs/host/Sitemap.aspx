<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Xml" %>
<%@ Import Namespace="DotNetNuke.Entities.Portals" %>
<%@ Import Namespace="DotNetNuke.Framework.Providers" %>
<%@ Import Namespace="DotNetNuke.Services.Sitemap" %>
<%-- Part of the host example standing in for the DNN host: the sitemap, from every provider registered in web.config under
     dotnetnuke/sitemap/providers. --%>
<script runat="server">
    protected override void Render(HtmlTextWriter output)
    {
        Response.ContentType = "text/xml";
        var portal = PortalSettings.Current;
        var urls = new List<SitemapUrl>();
        var configuration = ProviderConfiguration.GetProviderConfiguration("sitemap");
        if (configuration != null)
            foreach (Provider provider in configuration.Providers.Values)
                urls.AddRange(((SitemapProvider)Activator.CreateInstance(Type.GetType(provider.Type, true))).GetUrls(portal.PortalId, portal, "0.9"));

        using (var xml = XmlWriter.Create(Response.Output, new XmlWriterSettings { Indent = true }))
        {
            xml.WriteStartElement("urlset", "http://www.sitemaps.org/schemas/sitemap/0.9");
            foreach (var url in urls)
            {
                xml.WriteStartElement("url");
                xml.WriteElementString("loc", url.Url);
                xml.WriteElementString("lastmod", url.LastModified.ToString("yyyy-MM-dd"));
                xml.WriteElementString("changefreq", url.ChangeFrequency.ToString().ToLowerInvariant());
                xml.WriteElementString("priority", url.Priority.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
                xml.WriteEndElement();
            }
            xml.WriteEndElement();
        }
    }
</script>
