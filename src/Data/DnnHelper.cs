/*
 * Reads the object qualifier from the default "data" provider settings and keeps it in a static
 * field, so the configuration is only read again while that field is still null. Callers such as
 * the table classes and stored procedure wrappers put the result in front of database object
 * names.
 */
using System;

using DotNetNuke.Framework.Providers;

namespace EventPlannerModule.Data
{
    public static class DnnHelper
    {
        /// <summary>
        /// Shared by every caller in the process once it is set, because the class is static.
        /// </summary>
        private static string _objectQualifier;
        private static string _schemaName;

        public static string ObjectQualifier()
        {
            // The lookup runs on the first call and its result is reused on later calls.
            if (_objectQualifier == null)
            {
                ProviderConfiguration providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
                Provider objProvider = ((Provider)(providerConfiguration.Providers[providerConfiguration.DefaultProvider]));

                _objectQualifier = objProvider.Attributes["objectQualifier"];
                // Adds the separator only when a qualifier exists and lacks one, so "dnn" becomes
                // "dnn_", "dnn_" stays as it is, and an empty qualifier stays empty so names are
                // not prefixed.
                if (_objectQualifier != "" & _objectQualifier.EndsWith("_") == false)
                {
                    _objectQualifier += "_";
                }
            }

            return _objectQualifier;
        }

        public static string SchemaName()
        {
            if (_schemaName == null)
            {
                ProviderConfiguration providerConfiguration = ProviderConfiguration.GetProviderConfiguration("data");
                Provider objProvider = ((Provider)(providerConfiguration.Providers[providerConfiguration.DefaultProvider]));
                String dbOwner = objProvider.Attributes["databaseOwner"];
                if (dbOwner != "" && dbOwner.EndsWith(".") == false)
                    dbOwner += ".";
            }

            return _schemaName;
        }
    }
}
