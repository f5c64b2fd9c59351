namespace torneTec.Hestia.PluginManagement.Interfaces.Plugin;

/// <summary>
/// A plugin instance that the plugin manager loaded; its metadata is held by <see cref="IManagedPlugin"/>.
/// </summary>
public interface IPlugin
{
}
