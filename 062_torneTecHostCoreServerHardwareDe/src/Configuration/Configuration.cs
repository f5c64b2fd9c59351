/*
 * Reads settings from one JSON file in the application's base directory into
 * Microsoft.Extensions.Configuration. GetConfiguration registers a single ConfigurationSource, and
 * that source's Build returns a ConfigurationProvider for the same path. The framework then calls
 * Load, which parses the file and uses Traverse to flatten nested objects into delimiter-joined
 * keys.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Configuration
{
    internal sealed class Configuration
    {
        /// <summary>
        /// The path is resolved from the application base directory, not from the working
        /// directory.
        /// </summary>
        internal static string configurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Hcs.HardwareDeviceAccess.WebAPI.settings.json");

        internal IConfiguration GetConfiguration()
        {
            return new ConfigurationBuilder().Add(new ConfigurationSource(configurationFile)).Build();
        }
    }

    internal sealed class ConfigurationProvider : Microsoft.Extensions.Configuration.ConfigurationProvider
    {
        private readonly string configurationFile;

        internal ConfigurationProvider(string configurationFile)
        {
            this.configurationFile = configurationFile;
        }

        public override void Load()
        {
            // A missing file is not an error: the provider simply starts with no keys.
            if (!File.Exists(configurationFile))
            {
                Data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
                return;
            }

            try
            {
                using var stream = File.OpenRead(configurationFile);
                using var document = JsonDocument.Parse(stream);
                Traverse(document.RootElement);
            }
            catch (Exception)
            {
                // Any read or parse failure discards keys already added and leaves the provider
                // empty. This includes a root that is not a JSON object, because EnumerateObject
                // throws on it.
                Data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
                return;
            }
        }

        private void Traverse(JsonElement parent, string? context = null)
        {
            foreach (var jsonProperty in parent.EnumerateObject())
            {
                // Example: {"ResilienceOptions":{"Retry":{"MaxRetryAttempts":3}}} yields
                // ResilienceOptions and ResilienceOptions:Retry with null values, and
                // ResilienceOptions:Retry:MaxRetryAttempts = "3".
                var key = context == null ? jsonProperty.Name : context + ConfigurationPath.KeyDelimiter + jsonProperty.Name;
                if (jsonProperty.Value.ValueKind == JsonValueKind.Object)
                {
                    Data[key] = null;
                    Traverse(jsonProperty.Value, key);
                }
                else
                {
                    // Scalars and arrays alike are stored as their JSON text through ToString, so
                    // arrays are not split into indexed keys.
                    Data[key] = jsonProperty.Value.ToString();
                }
            }
        }
    }

    internal sealed class ConfigurationSource : IConfigurationSource
    {
        private readonly string configurationFile;
        internal ConfigurationSource(string configurationFile)
        {
            this.configurationFile = configurationFile;
        }
        public IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new ConfigurationProvider(configurationFile);
        }
    }
}
