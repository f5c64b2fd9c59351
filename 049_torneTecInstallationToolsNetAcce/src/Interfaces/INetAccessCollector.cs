namespace torneTec.InstallationTools.NetAccessCollector.API.Interfaces
{
    /// <summary>
    /// Contract used by console and GUI callers; false means nothing was found, collecting reported
    /// an error, or writing failed.
    /// </summary>
    public interface INetAccessCollector
    {
        /// <summary> 
        /// Read exe and dll files for network accesses and write the results into an output file 
        /// </summary>
        /// <param name="productRootFolder">Root folder of the product</param>
        /// <param name="isRecursive">Read the content of sub folders, too - Y/N</param>
        /// <param name="summaryFile">Output file</param>
        /// <param name="createFirewallEntries">Create firewall entries for the found accesses, too - Y/N</param>
        /// <returns></returns>
        public bool CollectNetworkAccessInfo(string productRootFolder, bool isRecursive, string summaryFile, bool createFirewallEntries);
    }
}
