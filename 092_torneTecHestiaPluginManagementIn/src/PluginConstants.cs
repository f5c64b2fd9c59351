/*
 * Shared key and section names as const strings; the compiler copies their values into each
 * assembly that uses them, so changing one needs those assemblies rebuilt.
 */
namespace torneTec.Hestia.PluginManagement.Interfaces;

public static class PluginConstants
{
    public const string PluginIdKey = "PluginId";
    public const string MinimumHostVersionKey = "MinimumHostVersion";
    public const string PluginsSection = "Plugins";
    public const string AdditionalLocationsKey = "AdditionalLocations";
    public const string BlockedPluginVersionsSection = "BlockedPluginVersions";
    public const string AllowedPluginVersionsSection = "AllowedPluginVersions";
    public const string ExternalExecutables = "ExternalExecutables";
}
