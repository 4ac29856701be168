// Stand-in for the DNN host: Globals, Null, CBO, DataCache, Config, lists, service locators, providers, base pages and client resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Cache;
using DotNetNuke.Web.Client.ClientResourceManagement;
using Newtonsoft.Json;

namespace DotNetNuke.Common
{
    public static class Globals
    {
        private static string applicationMapPath;

        /// <summary>The application's virtual root without a trailing slash: "" at the site root.</summary>
        public static string ApplicationPath => (HttpRuntime.AppDomainAppVirtualPath ?? "").TrimEnd('/');

        /// <summary>The application's folder, with a trailing separator. Settable for code run outside ASP.NET.</summary>
        public static string ApplicationMapPath
        {
            get
            {
                string path = applicationMapPath ?? HostingEnvironment.ApplicationPhysicalPath ?? AppDomain.CurrentDomain.BaseDirectory;
                return path.EndsWith("/") || path.EndsWith("\\") ? path : path + Path.DirectorySeparatorChar;
            }
            set { applicationMapPath = value; }
        }

        public static string ResolveUrl(string url)
        {
            if (string.IsNullOrEmpty(url) || !url.StartsWith("~")) return url;
            return ApplicationPath + url.Substring(1);
        }

        public static string NavigateURL()
        {
            return NavigateURL(CurrentTabId(), "");
        }

        public static string NavigateURL(int tabID)
        {
            return NavigateURL(tabID, "");
        }

        public static string NavigateURL(string controlKey, params string[] additionalParameters)
        {
            return NavigateURL(CurrentTabId(), controlKey, additionalParameters);
        }

        public static string NavigateURL(int tabID, string controlKey, params string[] additionalParameters)
        {
            // Here the address is always a plain ~/Default.aspx?tabid=…&ctl=… query string,
            // resolved against the application path. DNN's own NavigateURL builds it through its
            // friendly-URL provider.
            var url = new System.Text.StringBuilder("~/Default.aspx?tabid=").Append(tabID);
            if (!string.IsNullOrEmpty(controlKey)) url.Append("&ctl=").Append(controlKey);
            foreach (string parameter in additionalParameters ?? new string[0])
                if (!string.IsNullOrEmpty(parameter)) url.Append('&').Append(parameter);
            return ResolveUrl(url.ToString());
        }

        /// <summary>The host's sign-in page, returning to returnUrl afterwards.</summary>
        public static string LoginURL(string returnUrl, bool overrideSetting)
        {
            // overrideSetting is ignored here and the page is always ~/Login.aspx. DNN's LoginURL
            // can instead send users to a login page chosen in the portal's settings.
            string url = ResolveUrl("~/Login.aspx");
            return string.IsNullOrEmpty(returnUrl) ? url : url + "?returnurl=" + HttpUtility.UrlEncode(returnUrl);
        }

        /// <summary>The folder of a file under the portal's home folder, relative to it, with forward slashes ("" for the home folder).</summary>
        public static string GetSubFolderPath(string strFileNamePath, int portalId)
        {
            string home = new PortalSettings(portalId).HomeDirectoryMapPath.Replace("/", "\\");
            string file = strFileNamePath.Replace("/", "\\");
            string folder = file.Substring(0, file.LastIndexOf('\\') + 1);
            if (folder.StartsWith(home, StringComparison.OrdinalIgnoreCase)) folder = folder.Substring(home.Length);
            return folder.Replace("\\", "/");
        }

        private static int CurrentTabId()
        {
            var tab = TabController.CurrentPage;
            return tab != null ? tab.TabID : Null.NullInteger;
        }
    }
}

namespace DotNetNuke.Common.Utilities
{
    public static class Null
    {
        public const int NullInteger = -1;
        public const short NullShort = -1;
        public const string NullString = "";
        public const bool NullBoolean = false;
        public static readonly DateTime NullDate = DateTime.MinValue;
        public static readonly decimal NullDecimal = decimal.MinValue;
        public static readonly double NullDouble = double.MinValue;
        public static readonly float NullSingle = float.MinValue;

        /// <summary>The value a property gets from a database NULL, as DNN gives it.</summary>
        public static object SetNull(Type type)
        {
            if (Nullable.GetUnderlyingType(type) != null || !type.IsValueType && type != typeof(string)) return null;
            if (type == typeof(int) || type == typeof(long)) return Convert.ChangeType(NullInteger, type);
            if (type == typeof(short)) return NullShort;
            if (type == typeof(string)) return NullString;
            if (type == typeof(DateTime)) return NullDate;
            if (type == typeof(decimal)) return NullDecimal;
            if (type == typeof(double)) return NullDouble;
            if (type == typeof(float)) return NullSingle;
            return Activator.CreateInstance(type);
        }
    }

    /// <summary>Fills objects from data readers: IHydratable types fill themselves, others get each column in the property of that name.</summary>
    public static class CBO
    {
        public static List<T> FillCollection<T>(IDataReader dr)
        {
            var list = new List<T>();
            try
            {
                while (dr.Read()) list.Add(CreateObject<T>(dr));
            }
            finally
            {
                dr.Close();
            }
            return list;
        }

        public static T FillObject<T>(IDataReader dr)
        {
            try
            {
                return dr.Read() ? CreateObject<T>(dr) : default(T);
            }
            finally
            {
                dr.Close();
            }
        }

        private static T CreateObject<T>(IDataReader dr)
        {
            T obj = Activator.CreateInstance<T>();
            if (obj is IHydratable hydratable)
            {
                hydratable.Fill(dr);
                return obj;
            }
            for (int i = 0; i < dr.FieldCount; i++)
            {
                PropertyInfo property = typeof(T).GetProperty(dr.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                property.SetValue(obj, ChangeType(dr.GetValue(i), property.PropertyType), null);
            }
            return obj;
        }

        internal static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return Null.SetNull(type);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum)
                return value is string name ? Enum.Parse(target, name, true) : Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (target == typeof(bool) && value is string text)
                return text == "1" || text != "0" && bool.Parse(text);
            if (target == typeof(Guid))
                return value is byte[] bytes ? new Guid(bytes) : new Guid(value.ToString());
            if (target == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>DNN's cache, over the ASP.NET cache.</summary>
    public static class DataCache
    {
        private static Cache Cache => HttpRuntime.Cache;

        public static object GetCache(string cacheKey)
        {
            return Cache[cacheKey];
        }

        public static T GetCache<T>(string cacheKey)
        {
            return Cache[cacheKey] is T value ? value : default(T);
        }

        public static void SetCache(string cacheKey, object objObject)
        {
            SetCache(cacheKey, objObject, null, Cache.NoAbsoluteExpiration);
        }

        public static void SetCache(string cacheKey, object objObject, DateTime absoluteExpiration)
        {
            SetCache(cacheKey, objObject, null, absoluteExpiration);
        }

        public static void SetCache(string cacheKey, object objObject, DNNCacheDependency objDependency)
        {
            SetCache(cacheKey, objObject, objDependency, Cache.NoAbsoluteExpiration);
        }

        private static void SetCache(string cacheKey, object objObject, DNNCacheDependency dependency, DateTime absoluteExpiration)
        {
            if (objObject == null)
                RemoveCache(cacheKey);
            else
                Cache.Insert(cacheKey, objObject, dependency?.SystemCacheDependency, absoluteExpiration, Cache.NoSlidingExpiration);
        }

        public static void RemoveCache(string cacheKey)
        {
            Cache.Remove(cacheKey);
        }

        public static void ClearCache()
        {
            ClearCache("");
        }

        /// <summary>Removes every entry whose key starts with cachePrefix.</summary>
        public static void ClearCache(string cachePrefix)
        {
            var keys = new List<string>();
            foreach (DictionaryEntry entry in Cache)
                if (((string)entry.Key).StartsWith(cachePrefix, StringComparison.Ordinal)) keys.Add((string)entry.Key);
            foreach (string key in keys) Cache.Remove(key);
        }

        /// <summary>Module permissions are read from the site store each time, so there is no cached copy to drop.</summary>
        public static void ClearModulePermissionsCache(int tabId)
        {
        }
    }

    public static class Config
    {
        public static string GetConnectionString()
        {
            return GetConnectionString("SiteSqlServer");
        }

        public static string GetConnectionString(string name)
        {
            return ConfigurationManager.ConnectionStrings[name]?.ConnectionString ?? ConfigurationManager.AppSettings[name] ?? "";
        }
    }
}

namespace DotNetNuke.Common.Lists
{
    public class ListEntryInfo
    {
        public int EntryID { get; set; }
        public string ListName { get; set; }
        public string Value { get; set; }
        public string Text { get; set; }
        public string ParentKey { get; set; }
        public int SortOrder { get; set; }

        /// <summary>"Country.US", or "Country.US-Region.AL" below a parent entry.</summary>
        public string Key => (string.IsNullOrEmpty(ParentKey) ? "" : ParentKey + "-") + ListName + "." + Value;
    }

    /// <summary>The host's lists, from the stand-in's Lists.json: "Country" (ISO codes in Value) and "Region" (US states and Canadian provinces, ParentKey "Country.US"/"Country.CA").</summary>
    public class ListController
    {
        private static List<ListEntryInfo> entries;

        public IEnumerable<ListEntryInfo> GetListEntryInfoItems(string listName)
        {
            return GetListEntryInfoItems(listName, "");
        }

        public IEnumerable<ListEntryInfo> GetListEntryInfoItems(string listName, string parentKey)
        {
            return Entries().Where(e => e.ListName.Equals(listName, StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(parentKey) || string.Equals(e.ParentKey, parentKey, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        private static List<ListEntryInfo> Entries()
        {
            if (entries != null) return entries;
            var list = new List<ListEntryInfo>();
            using (var stream = typeof(ListController).Assembly.GetManifestResourceStream("DotNetNuke.Lists.json"))
            using (var reader = new StreamReader(stream))
            {
                // { "Country": [[code, name], ...], "Region": { "US": [[code, name], ...], ... } }
                var data = JsonConvert.DeserializeObject<Dictionary<string, Newtonsoft.Json.Linq.JToken>>(reader.ReadToEnd());
                Add(list, "Country", "", data["Country"].ToObject<string[][]>());
                foreach (var country in data["Region"].ToObject<Dictionary<string, string[][]>>())
                    Add(list, "Region", "Country." + country.Key, country.Value);
            }
            return entries = list;
        }

        private static void Add(List<ListEntryInfo> list, string listName, string parentKey, string[][] items)
        {
            for (int i = 0; i < items.Length; i++)
                list.Add(new ListEntryInfo { EntryID = list.Count + 1, ListName = listName, ParentKey = parentKey, Value = items[i][0], Text = items[i][1], SortOrder = i });
        }
    }
}

namespace DotNetNuke.ComponentModel
{
    /// <summary>A single shared instance of TType, reached through its contract.</summary>
    public abstract class ComponentBase<TContract, TType> where TType : class, TContract, new()
    {
        /// <summary>
        /// Here Instance is always a new TType. DNN's ComponentBase first asks its ComponentFactory
        /// for a registered TContract and uses that one when it exists.
        /// </summary>
        private static readonly Lazy<TContract> instance = new Lazy<TContract>(() => new TType(), true);

        public static TContract Instance => instance.Value;
    }
}

namespace DotNetNuke.ComponentModel.DataAnnotations
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CacheableAttribute : Attribute
    {
    }
}

namespace DotNetNuke.Data
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it.</summary>
    public abstract class DataProvider
    {
    }
}

namespace DotNetNuke.Instrumentation
{
    /// <summary>Placeholder: the module imports this namespace and uses nothing from it (its DnnLogger lookup finds no DotNetNuke.Instrumentation assembly).</summary>
    public static class LoggerSource
    {
    }
}

namespace DotNetNuke.Framework
{
    /// <summary>A single shared instance of TSelf, reached through its contract.</summary>
    public abstract class ServiceLocator<TContract, TSelf> where TSelf : ServiceLocator<TContract, TSelf>, new()
    {
        /// <summary>
        /// This stub has no SetTestableInstance or ClearInstance, which DNN's ServiceLocator offers
        /// for replacing the instance. Here the instance is fixed once the factory has run.
        /// </summary>
        private static readonly Lazy<TContract> instance = new Lazy<TContract>(() => new TSelf().GetFactory()(), true);

        public static TContract Instance => instance.Value;

        protected abstract Func<TContract> GetFactory();
    }

    public class UserControlBase : UserControl
    {
        public PortalSettings PortalSettings => PortalSettings.Current;
    }

    public class PageBase : Page
    {
        public PortalSettings PortalSettings => PortalSettings.Current;
    }

    /// <summary>The page that hosts the modules; its keywords and description go into the page head as meta tags.</summary>
    public class CDefault : PageBase
    {
        public string KeyWords { get; set; } = "";
        public string Description { get; set; } = "";

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Header == null) return;
            if (!string.IsNullOrEmpty(Description)) Header.Controls.Add(new HtmlMeta { Name = "description", Content = Description });
            if (!string.IsNullOrEmpty(KeyWords)) Header.Controls.Add(new HtmlMeta { Name = "keywords", Content = KeyWords });
        }

        /// <summary>Renders without indenting: Mono's writer indents a multi-line text box's text, and each post back would keep the tab.</summary>
        protected override HtmlTextWriter CreateHtmlTextWriter(TextWriter tw)
        {
            return new HtmlTextWriter(tw, string.Empty);
        }
    }
}

namespace DotNetNuke.Framework.Providers
{
    public class Provider
    {
        public Provider(XmlAttributeCollection attributes)
        {
            Name = attributes["name"]?.Value;
            Type = attributes["type"]?.Value;
            foreach (XmlAttribute attribute in attributes)
                if (attribute.Name != "name" && attribute.Name != "type") Attributes.Add(attribute.Name, attribute.Value);
        }

        public string Name { get; }
        public string Type { get; }
        public NameValueCollection Attributes { get; } = new NameValueCollection();
    }

    /// <summary>A dotnetnuke/{name} section of web.config: defaultProvider and its providers.</summary>
    public class ProviderConfiguration
    {
        public string DefaultProvider { get; private set; }
        public Hashtable Providers { get; } = new Hashtable();

        public static ProviderConfiguration GetProviderConfiguration(string strProvider)
        {
            return (ProviderConfiguration)ConfigurationManager.GetSection("dotnetnuke/" + strProvider);
        }

        internal void LoadValuesFromConfigurationXml(XmlNode node)
        {
            DefaultProvider = node.Attributes?["defaultProvider"]?.Value;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name != "providers") continue;
                foreach (XmlNode provider in child.ChildNodes)
                {
                    if (provider.NodeType != XmlNodeType.Element) continue;
                    string name = provider.Attributes["name"]?.Value;
                    if (provider.Name == "add") Providers[name] = new Provider(provider.Attributes);
                    else if (provider.Name == "remove") Providers.Remove(name);
                    else if (provider.Name == "clear") Providers.Clear();
                }
            }
        }
    }

    /// <summary>web.config: &lt;section name="data" type="DotNetNuke.Framework.Providers.ProviderConfigurationHandler, DotNetNuke" /&gt; in a "dotnetnuke" section group.</summary>
    public class ProviderConfigurationHandler : IConfigurationSectionHandler
    {
        public virtual object Create(object parent, object context, XmlNode node)
        {
            var configuration = new ProviderConfiguration();
            configuration.LoadValuesFromConfigurationXml(node);
            return configuration;
        }
    }
}

namespace DotNetNuke.Framework.JavaScriptLibraries
{
    public static class CommonJs
    {
        public const string jQuery = "jQuery";
        public const string jQueryUI = "jQuery-UI";
        public const string jQueryMigrate = "jQuery-Migrate";
    }

    /// <summary>Adds the host's copy of a JavaScript library (and its style sheet) to the current page's head, once.</summary>
    public static class JavaScript
    {
        /// <summary>Where the start command lays each library, in load order.</summary>
        private static readonly string[][] Libraries =
        {
            new[] { CommonJs.jQuery, "~/Resources/Libraries/jQuery/jquery.min.js", null },
            new[] { CommonJs.jQueryMigrate, "~/Resources/Libraries/jQuery-Migrate/jquery-migrate.min.js", null },
            new[] { CommonJs.jQueryUI, "~/Resources/Libraries/jQuery-UI/jquery-ui.min.js", "~/Resources/Libraries/jQuery-UI/jquery-ui.min.css" },
        };

        public static void RequestRegistration(string jsname)
        {
            var page = HttpContext.Current?.Handler as Page;
            // Only the three names in Libraries are known, and any other name is ignored here. DNN
            // looks the name up among the libraries installed on the host.
            int order = Array.FindIndex(Libraries, l => l[0].Equals(jsname, StringComparison.OrdinalIgnoreCase));
            if (page == null || order < 0) return;
            if (Libraries[order][2] != null) PageResources.Add(page, true, DotNetNuke.Common.Globals.ResolveUrl(Libraries[order][2]), 0);
            PageResources.Add(page, false, DotNetNuke.Common.Globals.ResolveUrl(Libraries[order][1]), 1 + order);
        }
    }
}

namespace DotNetNuke.Web.Client.ClientResourceManagement
{
    public static class ClientResourceManager
    {
        public static void RegisterStyleSheet(Page page, string filePath)
        {
            PageResources.Add(page, true, filePath, 0);
        }

        public static void RegisterScript(Page page, string filePath)
        {
            PageResources.Add(page, false, filePath, 10);
        }
    }

    /// <summary>The style sheets and scripts registered for a page, written into its head before it renders: style sheets, then libraries, then other scripts.</summary>
    internal static class PageResources
    {
        private const string ItemsKey = "DotNetNuke.PageResources";

        private class Resource
        {
            public bool IsStyleSheet;
            public string Url;
            public int Order;
        }

        public static void Add(Page page, bool isStyleSheet, string url, int order)
        {
            if (page == null || string.IsNullOrEmpty(url)) return;
            var list = page.Items[ItemsKey] as List<Resource>;
            if (list == null)
            {
                page.Items[ItemsKey] = list = new List<Resource>();
                page.PreRenderComplete += (sender, e) => Write(page, list);
            }
            if (list.Any(r => r.Url.Equals(url, StringComparison.OrdinalIgnoreCase))) return;
            list.Add(new Resource { IsStyleSheet = isStyleSheet, Url = url, Order = order });
        }

        private static void Write(Page page, List<Resource> list)
        {
            Control target = (Control)page.Header ?? page.Form;
            if (target == null) return;
            int index = page.Header != null ? target.Controls.Count : 0;
            foreach (var resource in list.OrderBy(r => r.Order).ToList())
            {
                Control tag;
                if (resource.IsStyleSheet)
                {
                    var link = new HtmlLink { Href = resource.Url };
                    link.Attributes["rel"] = "stylesheet";
                    link.Attributes["type"] = "text/css";
                    tag = link;
                }
                else
                {
                    tag = new LiteralControl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(resource.Url) + "\"></script>");
                }
                target.Controls.AddAt(index++, tag);
            }
        }
    }
}
