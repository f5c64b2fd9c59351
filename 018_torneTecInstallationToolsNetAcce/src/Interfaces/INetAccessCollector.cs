namespace torneTec.InstallationTools.NetAccessCollector.API.Interfaces;

/// <summary>
/// Interface for collecting network access info.
/// </summary>
public interface INetAccessCollector
{
    /// <summary>
    /// Collects network access info from files at <paramref name="productRootFolder"/>.
    /// </summary>
    /// <param name="productRootFolder">Path for the product root directory.</param>
    /// <param name="isRecursive">Indicates whether it should search subdirectories recursively.</param>
    /// <param name="summaryFile">Path for the summary file.</param>
    /// <param name="createFirewallEntries">Indicates whether it should create firewall entries as well.</param>
    /// <param name="installationSetName">Name of the Installation set that is to be created.</param>
    /// <param name="version">The version string that is to be used for the installation set.</param>
    /// <param name="instance">The instance of the tool that shoud be used.</param>
    /// <returns>Returns boolean result indicating whether all the files have been parsed or error occured.</returns>
    bool CollectNetworkAccessInfo(string productRootFolder, bool isRecursive, string summaryFile, bool createFirewallEntries, string installationSetName, string version, string instance);

    /// <summary>
    /// Removes all firewall entries from <paramref name="summaryFolder"/>.
    /// </summary>
    /// <param name="summaryFolder">The path to the read summary file.</param>
    /// <param name="installationSetName">Name of the Installation set that is to be removed.</param>
    /// <param name="version">The version string that is to be used for the Installation set.</param>
    /// <param name="instance">The instance of the tool that shoud be used.</param>
    /// <param name="keepCsvFile">The flag to keep the csv file (if no network entries remain) after removal.</param>
    /// <returns>Returns boolean result indicating whether all the entries have been removed or error occured.</returns>
    bool RemoveNetworkAccessInfo(string summaryFolder, string installationSetName, string version, string instance, bool keepCsvFile);
}
