/*
 * Chooses which version of a remote API the host will talk to, by intersecting a fixed table of
 * versions it supports with the versions a discovery entry advertises in its JSON metadata.
 * GetSupportedApiVersion looks up the entry name in SupportedApiVersions. It then has
 * GetSupportedApiVersions parse the advertised list from the enum values of the entry's first
 * parameter, and returns the highest version present in both.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

internal static class ApiVersions
{
    /// <summary>
    /// Keyed by API name, compared ordinally and case-sensitively. All three entries currently list
    /// only version 1.0.
    /// </summary>
    internal static Dictionary<string, List<Version>> SupportedApiVersions =
        new()
        {
            {
                Resources.DsDiscoveryService, new List<Version>(1)
                {
                    new(1, 0)
                }
            },
            {
                Resources.DsInventoryService, new List<Version>(1)
                {
                    new(1, 0)
                }
            },
            {
                Resources.WellaLia, new List<Version>(1)
                {
                    new(1, 0)
                }
            }
        };

    /// <exception cref="InvalidOperationException">The host does not support the given API.</exception>
    internal static Version GetSupportedApiVersion(DsDiscoveryService.V1_0.Model.ApiListItem apiItem)
    {
        if (!SupportedApiVersions.TryGetValue(apiItem.Name, out var supportedVersions))
        {
            throw new InvalidOperationException($"No supported API for {apiItem.Name} found.");
        }

        var availableVersions = GetSupportedApiVersions(apiItem);
        // Version equality compares every component, so an advertised "1.0.0" (build 0) does not
        // match 1.0 (build undefined). With supported [1.0] and advertised ["1.0", "2.0"] the
        // result is 1.0; an empty intersection makes Max return null.
        var version = supportedVersions.Intersect(availableVersions).Max();
        if (version == null)
        {
            var avail = string.Join(",", availableVersions.Select(x => x.ToString()));
            var supported = string.Join(",", supportedVersions.Select(x => x.ToString()));
            throw new InvalidOperationException($"No supported {apiItem.Name} version found. Provided: [{avail}] Supported: [{supported}]");
        }

        return version;
    }

    /// <exception cref="ApplicationException">When parsing API metadata fails.</exception>
    private static List<Version> GetSupportedApiVersions(DsDiscoveryService.V1_0.Model.ApiListItem api)
    {
        // Every failure in this block surfaces as an ApplicationException wrapping the original,
        // including the explicit InvalidOperationExceptions, an empty parameters array at
        // parameters[0], and a non-string enum element rejected by GetString.
        try
        {
            if (!api.AdditionalProperties.TryGetValue("parameters", out JsonElement parameters) ||
                parameters.ValueKind != JsonValueKind.Array)
            {
                throw new InvalidOperationException("Parameters not found in API JSON.");
            }

            if (!parameters[0].TryGetProperty("enum", out JsonElement apiVersionsJson) ||
                apiVersionsJson.GetArrayLength() < 1)
            {
                throw new InvalidOperationException("Enum values not found in parameters.");
            }

            var apiVersions = new List<Version>();

            for (var i = 0; i < apiVersionsJson.GetArrayLength(); i++)
            {
                var enumString = apiVersionsJson[i].GetString();
                // Null and unparseable entries are skipped, so the returned list can be empty even
                // though the enum had items.
                if (enumString != null && Version.TryParse(enumString, out var version))
                {
                    apiVersions.Add(version);
                }
            }

            return apiVersions;
        }
        catch (Exception ex)
        {
            throw new ApplicationException("An error occurred while processing API versions.", ex);
        }
    }
}
