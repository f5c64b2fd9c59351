/*
 * Pairs a file-system path, file or directory, with a read-only list of managed plugins.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.Hestia.PluginManagement.Interfaces.Plugin;

namespace torneTec.Hestia.PluginManagement.Interfaces;

public interface IPluginLoader
{
    public FileSystemInfo Path { get; }

    IReadOnlyList<IManagedPlugin> Plugins { get; }
}
