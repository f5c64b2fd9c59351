using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

/// <summary>
/// Provides methods to read and collect network acccess entries from NAC-files.
/// </summary>
public interface IReaderService
{
    /// <summary>
    /// Parses the NAC-file and returns all NetworkAccessEntries inside the file.
    /// </summary>
    /// <param name="naiFile">The NAI file.</param>
    /// <returns>All NetworkAccessEntries inside the NAC-file.</returns>
    IList<NetworkAccessEntry> ReadNai(string naiFile, string exePath);

    /// <summary>
    /// Parses the ENAI-file and returns the executable.
    /// </summary>
    /// <param name="enaiFile">The ENAI file.</param>
    /// <returns>All NetworkAccessEntries inside the ENAI-file.</returns>
    ExecutableNetworkAccessEntry? ReadEnai(string enaiFile);
}
