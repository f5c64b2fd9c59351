/*
 * Groups a list of network access entries with an executable string and a string array, all
 * starting empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public class ExecutableNetworkAccessEntry
    {
        public string[] PathToNai { get; set; } = Array.Empty<string>();
        public List<NetworkAccessEntry> NetworkAccessEntries { get; set; } = new List<NetworkAccessEntry>();
        public string Executable { get; set; } = string.Empty;
    }
}
