/*
 * Describes an assembly file: its name, location on disk, referenced assemblies and plugin id;
 * title, plugin version and minimum host version may be null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace torneTec.Hestia.PluginManagement.Interfaces;

public interface IAssemblyFileInformation
{
    AssemblyName AssemblyName { get; }

    string? Title { get; }

    FileInfo FileInfo { get; }

    IReadOnlySet<string> ReferencedAssemblies { get; }

    Guid PluginId { get; }

    Version? PluginVersion { get; }

    Version? MinimumHostVersion { get; }
}
