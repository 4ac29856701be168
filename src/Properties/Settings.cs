using System.Configuration;

namespace EventPlannerModule.Properties
{
    /// <summary>
    /// Addresses of the module's web-service references, each read from an appSettings key of web.config.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string EventPlannerModule_com_transaxgateway_secure_RoXAPI
        {
            get { return ConfigurationManager.AppSettings["TransaxGatewayUrl"] ?? "https://secure.transaxgateway.com/roxapi/rox.asmx"; }
        }
    }
}
