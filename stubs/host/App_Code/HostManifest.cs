// Part of the host example standing in for the DNN host: reads the module's manifest (DNN's .dnn format) for the
// controls each module definition registers by key and for the business controller class.
using System;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Security;

public static class HostManifest
{
    public const string File = "~/DesktopModules/EventPlannerModule/EventPlannerModule.dnn";

    private static XDocument Load()
    {
        return XDocument.Load(HostingEnvironment.MapPath(File));
    }

    private static XElement Definition(XDocument manifest, string definitionName)
    {
        return manifest.Descendants("moduleDefinition").FirstOrDefault(d =>
            string.Equals((string)d.Element("definitionName") ?? (string)d.Element("friendlyName"), definitionName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>The control a module definition registers under a key ("" for its view), or null.</summary>
    public static ModuleControlInfo GetControl(string definitionName, string controlKey)
    {
        var definition = Definition(Load(), definitionName);
        if (definition == null) return null;
        var control = definition.Descendants("moduleControl").FirstOrDefault(c =>
            string.Equals(((string)c.Element("controlKey") ?? "").Trim(), controlKey ?? "", StringComparison.OrdinalIgnoreCase));
        if (control == null) return null;
        return new ModuleControlInfo
        {
            ControlKey = ((string)control.Element("controlKey") ?? "").Trim(),
            ControlSrc = ((string)control.Element("controlSrc")).Trim(),
            ControlTitle = (string)control.Element("controlTitle"),
            ControlType = (SecurityAccessLevel)Enum.Parse(typeof(SecurityAccessLevel), (string)control.Element("controlType") ?? "View", true)
        };
    }

    /// <summary>The business controller class of the desktop module that holds the definition, or null.</summary>
    public static string GetBusinessControllerClass(string definitionName)
    {
        var definition = Definition(Load(), definitionName);
        return definition == null ? null : (string)definition.Ancestors("desktopModule").Elements("businessControllerClass").FirstOrDefault();
    }
}
