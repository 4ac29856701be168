// Stand-in for SubSonic 3's ProviderFactory: a provider per connection string, read from the config's connectionStrings.
using System.Collections.Concurrent;
using System.Configuration;

namespace EventPlannerModule.External.SubSonic.DataProviders
{
    public static class ProviderFactory
    {
        static readonly ConcurrentDictionary<string, IDataProvider> Providers = new ConcurrentDictionary<string, IDataProvider>();

        public static IDataProvider GetProvider(string connectionStringName)
        {
            var setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (setting == null)
                throw new ConfigurationErrorsException("There is no connection string named '" + connectionStringName + "' in the configuration.");
            return GetProvider(setting.ConnectionString, setting.ProviderName);
        }

        // Every provider name is served by MariaDB here; the tables registered on a provider are kept with it.
        public static IDataProvider GetProvider(string connectionString, string providerName)
        {
            return Providers.GetOrAdd(connectionString, cs => new DbDataProvider(cs));
        }
    }
}
