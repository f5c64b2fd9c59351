using System;
using System.Collections.Generic;
using torneTec.Hestia.PluginManagement.Interfaces.Admissions;
using torneTec.Hestia.PluginManagement.Interfaces.Plugin;

namespace torneTec.Hestia.PluginManagement.Interfaces;

/// <summary>
/// Holds plugins from every loader; a newer load adds versions rather than replacing existing ones.
/// </summary>
public interface IPluginManager
{
    IReadOnlyList<IManagedPlugin> CurrentPlugins { get; }

    /// <summary>
    /// Subset of CurrentPlugins holding only the highest version per plugin id.
    /// </summary>
    IReadOnlyList<IManagedPlugin> CurrentTopVersionPlugins { get; }

    /// <summary>
    /// Several versions of one plugin id can be loaded side by side.
    /// </summary>
    IReadOnlyList<IManagedPlugin> GetManagedPluginsFromId(Guid pluginId);

    /// <summary>
    /// Looks up one exact version of a plugin.
    /// </summary>
    bool TryGetPlugin(Guid pluginId, Version version, out IManagedPlugin? plugin);

    /// <summary>
    /// Looks up a plugin by id alone, without naming a version.
    /// </summary>
    bool TryGetPlugin(Guid pluginId, out IManagedPlugin? plugin);

    /// <summary>
    ///     Loads plugins from a loader and admits them all
    ///     If any previous loaded plugins from other loaders are already there, the new version will be added.
    /// </summary>
    /// <param name="pluginLoader">Loader to get from.</param>
    IReadOnlyList<IManagedPlugin> Load(IPluginLoader pluginLoader);

    /// <summary>
    ///     Loads plugins from a load collection and admits them all
    ///     If any previous loaded plugins from other loaders are already there, the new version will be added.
    /// </summary>
    /// <param name="pluginLoaders">Collection to get from.</param>
    IReadOnlyList<IManagedPlugin> Load(IReadOnlyCollection<IPluginLoader> pluginLoaders);
}
