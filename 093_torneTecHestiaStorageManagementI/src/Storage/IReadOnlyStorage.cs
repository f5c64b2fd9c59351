namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Read access to a storage of sections, each a set of entries by key.
/// </summary>
public interface IReadOnlyStorage
{
    /// <summary>
    /// Gets the names of the sections.
    /// </summary>
    IReadOnlyCollection<string> Sections { get; }

    /// <summary>
    /// Gets the entries of <paramref name="section"/> by key.
    /// </summary>
    bool TryGetSection(string section, [NotNullWhen(true)] out IReadOnlyDictionary<string, IEntry>? entries);

    /// <summary>
    /// Gets the entry <paramref name="key"/> of <paramref name="section"/>.
    /// </summary>
    bool TryGetEntry(string section, string key, [NotNullWhen(true)] out IEntry? entry);
}
