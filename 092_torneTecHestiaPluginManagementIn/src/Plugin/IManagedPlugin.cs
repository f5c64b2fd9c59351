/*
 * Couples a plugin's metadata with its live instance.
 */
namespace torneTec.Hestia.PluginManagement.Interfaces.Plugin;

public interface IManagedPlugin
{
    IPluginMetaData MetaData { get; }
    IPlugin Instance { get; }
}
