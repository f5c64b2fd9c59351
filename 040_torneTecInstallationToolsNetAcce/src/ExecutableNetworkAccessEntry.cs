/*
 * Groups network access entries under one executable; the executable and collections start empty,
 * never null.
 */
using System;
using System.Collections.Generic;

namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public class ExecutableNetworkAccessEntry
    {
        public string[] PathToNai { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Starts as an empty list, so entries can be added without a null check.
        /// </summary>
        public List<NetworkAccessEntry> NetworkAccessEntries { get; set; } = new List<NetworkAccessEntry>();

        public string Executable { get; set; } = string.Empty;
    }
}
