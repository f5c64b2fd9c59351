/*
 * Plugin metadata: id, version, title and a runtime Type.
 */
using System;

namespace torneTec.Hestia.PluginManagement.Interfaces.Plugin;

public interface IPluginMetaData
{
    public Guid PluginId { get; }

    public Version Version { get; }

    public string Title { get; }

    public Type Type { get; }
}
