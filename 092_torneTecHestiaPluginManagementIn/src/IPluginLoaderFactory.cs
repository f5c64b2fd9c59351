/*
 * Builds a plugin loader for a given file or directory.
 */
using System.IO;

namespace torneTec.Hestia.PluginManagement.Interfaces;

public interface IPluginLoaderFactory
{
    IPluginLoader Create(FileSystemInfo fileSystemInfo);
}
